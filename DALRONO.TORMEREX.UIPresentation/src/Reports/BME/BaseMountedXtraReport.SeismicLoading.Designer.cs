namespace DALRONO.TORMEREX.UIPresentation.Reports.BME
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;

    partial class BaseMountedXtraReport
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMountedXtraReport));
            DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo objectConstructorInfo1 = new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();
            this.xrLabel817.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel817.SizeF = new System.Drawing.SizeF(54.73993F, 27.00036F);
            this.xrLabel817.StylePriority.UseBorders = false;
            this.xrLabel817.StylePriority.UseBorderWidth = false;
            this.xrLabel817.Text = "Anchor";
            this.xrLabel815.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel815.BorderWidth = 1F;
            this.xrLabel815.Dpi = 100F;
            this.xrLabel815.LocationFloat = new DevExpress.Utils.PointFloat(508.2739F, 42.00101F);
            this.xrLabel815.Name = "xrLabel815";
            this.xrLabel815.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel815.SizeF = new System.Drawing.SizeF(61.54727F, 14.58333F);
            this.xrLabel815.StylePriority.UseBorders = false;
            this.xrLabel815.StylePriority.UseBorderWidth = false;
            this.xrLabel815.Text = "X";
            this.xrLabel673.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel673.BorderWidth = 1F;
            this.xrLabel673.Dpi = 100F;
            this.xrLabel673.LocationFloat = new DevExpress.Utils.PointFloat(64.76264F, 28.58344F);
            this.xrLabel673.Name = "xrLabel673";
            this.xrLabel673.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel673.SizeF = new System.Drawing.SizeF(97.41582F, 27.00036F);
            this.xrLabel673.StylePriority.UseBorders = false;
            this.xrLabel673.StylePriority.UseBorderWidth = false;
            this.xrLabel673.Text = "Tension Load";
            this.xrLine76.Dpi = 100F;
            this.xrLine76.LocationFloat = new DevExpress.Utils.PointFloat(9.022713F, 25.58382F);
            this.xrLine76.Name = "xrLine76";
            this.xrLine76.SizeF = new System.Drawing.SizeF(627.7081F, 2.999622F);
            this.xrLabel672.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel672.BorderWidth = 1F;
            this.xrLabel672.Dpi = 100F;
            this.xrLabel672.LocationFloat = new DevExpress.Utils.PointFloat(304.5734F, 28.58344F);
            this.xrLabel672.Name = "xrLabel672";
            this.xrLabel672.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel672.SizeF = new System.Drawing.SizeF(167.1587F, 14.58333F);
            this.xrLabel672.StylePriority.UseBorders = false;
            this.xrLabel672.StylePriority.UseBorderWidth = false;
            this.xrLabel672.Text = "Component Shear Load";
            this.xrLabel671.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel671.BorderWidth = 1F;
            this.xrLabel671.Dpi = 100F;
            this.xrLabel671.LocationFloat = new DevExpress.Utils.PointFloat(499.2739F, 28.58446F);
            this.xrLabel671.Name = "xrLabel671";
            this.xrLabel671.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel671.SizeF = new System.Drawing.SizeF(126.6546F, 14.58333F);
            this.xrLabel671.StylePriority.UseBorders = false;
            this.xrLabel671.StylePriority.UseBorderWidth = false;
            this.xrLabel671.Text = "Anchor Coordinates";
            this.xrLabel663.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel663.BorderWidth = 1F;
            this.xrLabel663.Dpi = 100F;
            this.xrLabel663.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel663.LocationFloat = new DevExpress.Utils.PointFloat(9.022713F, 8.250092F);
            this.xrLabel663.Name = "xrLabel663";
            this.xrLabel663.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel663.SizeF = new System.Drawing.SizeF(433.6444F, 13.83292F);
            this.xrLabel663.StylePriority.UseBorders = false;
            this.xrLabel663.StylePriority.UseBorderWidth = false;
            this.xrLabel663.Text = "Resulting anchor forces / Load distribution";
            this.xrLine75.Dpi = 100F;
            this.xrLine75.LocationFloat = new DevExpress.Utils.PointFloat(9.022713F, 56.45922F);
            this.xrLine75.Name = "xrLine75";
            this.xrLine75.SizeF = new System.Drawing.SizeF(627.3333F, 2.124023F);
            this.xrLabel662.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel662.BorderWidth = 1F;
            this.xrLabel662.Dpi = 100F;
            this.xrLabel662.LocationFloat = new DevExpress.Utils.PointFloat(395.511F, 42.16682F);
            this.xrLabel662.Name = "xrLabel662";
            this.xrLabel662.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel662.SizeF = new System.Drawing.SizeF(60.52913F, 14.58333F);
            this.xrLabel662.StylePriority.UseBorders = false;
            this.xrLabel662.StylePriority.UseBorderWidth = false;
            this.xrLabel662.Text = " Y";
            this.xrLabel352.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel352.BorderWidth = 1F;
            this.xrLabel352.Dpi = 100F;
            this.xrLabel352.LocationFloat = new DevExpress.Utils.PointFloat(317.7482F, 41.99999F);
            this.xrLabel352.Name = "xrLabel352";
            this.xrLabel352.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel352.SizeF = new System.Drawing.SizeF(66.02281F, 14.58334F);
            this.xrLabel352.StylePriority.UseBorders = false;
            this.xrLabel352.StylePriority.UseBorderWidth = false;
            this.xrLabel352.Text = " X";
            this.xrLabel351.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel351.BorderWidth = 1F;
            this.xrLabel351.Dpi = 100F;
            this.xrLabel351.LocationFloat = new DevExpress.Utils.PointFloat(572.4276F, 42.16682F);
            this.xrLabel351.Name = "xrLabel351";
            this.xrLabel351.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel351.SizeF = new System.Drawing.SizeF(53.50089F, 14.58334F);
            this.xrLabel351.StylePriority.UseBorders = false;
            this.xrLabel351.StylePriority.UseBorderWidth = false;
            this.xrLabel351.Text = "Y";
            this.xrLine77.Dpi = 100F;
            this.xrLine77.LocationFloat = new DevExpress.Utils.PointFloat(9.249973F, 21.91714F);
            this.xrLine77.Name = "xrLine77";
            this.xrLine77.SizeF = new System.Drawing.SizeF(238.0793F, 2.165794F);
            this.xrLabel353.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel353.BorderWidth = 1F;
            this.xrLabel353.Dpi = 100F;
            this.xrLabel353.LocationFloat = new DevExpress.Utils.PointFloat(179.0519F, 28.58344F);
            this.xrLabel353.Name = "xrLabel353";
            this.xrLabel353.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel353.SizeF = new System.Drawing.SizeF(112.9113F, 27.00036F);
            this.xrLabel353.StylePriority.UseBorders = false;
            this.xrLabel353.StylePriority.UseBorderWidth = false;
            this.xrLabel353.Text = "Shear Load";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.Constructor = objectConstructorInfo1;
            this.objectDataSource1.DataSource = typeof(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.BaseMountedBusinessObject);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail5});
            this.DetailReport4.Dpi = 100F;
            this.DetailReport4.Level = 5;
            this.DetailReport4.Name = "DetailReport4";
            // 
            // Detail5
            // 
            this.Detail5.Dpi = 100F;
            this.Detail5.HeightF = 0F;
            this.Detail5.Name = "Detail5";
            this.Detail5.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand18});
            // 
            // SubBand18
            // 
            this.SubBand18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox23});
            this.SubBand18.Dpi = 100F;
            this.SubBand18.HeightF = 313.3213F;
            this.SubBand18.Name = "SubBand18";
            // 
            // xrPictureBox23
            // 
            this.xrPictureBox23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "VisualImage")});
            this.xrPictureBox23.Dpi = 100F;
            this.xrPictureBox23.ImageAlignment = ((DevExpress.XtraPrinting.ImageAlignment)((DevExpress.XtraPrinting.ImageAlignment.MiddleLeft | DevExpress.XtraPrinting.ImageAlignment.MiddleCenter)));
            this.xrPictureBox23.LocationFloat = new DevExpress.Utils.PointFloat(2.121957F, 24.00004F);
            this.xrPictureBox23.Name = "xrPictureBox23";
            this.xrPictureBox23.SizeF = new System.Drawing.SizeF(645.7562F, 289.3213F);
            this.xrPictureBox23.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // DetailReport5
            // 
            this.DetailReport5.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail6});
            this.DetailReport5.Dpi = 100F;
            this.DetailReport5.Level = 6;
            this.DetailReport5.Name = "DetailReport5";
            // 
            // Detail6
            // 
            this.Detail6.Dpi = 100F;
            this.Detail6.HeightF = 0F;
            this.Detail6.Name = "Detail6";
            this.Detail6.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBand21,
            this.SubBand22,
            this.SubBand23,
            this.SubBand24,
            this.SubBand73,
            this.SubBand76,
            this.SubBand77,
            this.SubBand25,
            this.SubBand26,
            this.SubBand27,
            this.SubBand28,
            this.SubBand29,
            this.SubBand30,
            this.SubBand31,
            this.SubBand32,
            this.SubBand33,
            this.SubBand34,
            this.SubBand35,
            this.SubBand36,
            this.SubBand37,
            this.SubBand38,
            this.SubBand39,
            this.SubBand40,
            this.SubBand41,
            this.SubBand42,
            this.SubBand43,
            this.SubBand44,
            this.SubBand45,
            this.SubBand46,
            this.SubBand47,
            this.SubBand48,
            this.SubBand49,
            this.SubBand50,
            this.SubBand51,
            this.SubBand52,
            this.SubBand53,
            this.SubBand54,
            this.SubBand55,
            this.SubBand74,
            this.SubBand75,
            this.SubBand56,
            this.SubBand57,
            this.SubBand58,
            this.SubBand59,
            this.SubBand60,
            this.SubBand61,
            this.SubBand62,
            this.SubBand63,
            this.SubBand64,
            this.SubBand65,
            this.SubBand66,
            this.SubBand67,
            this.SubBand68,
            this.SubBand69,
            this.SubBand70,
            this.SubBand71,
            this.SubBand72});
            // 
            // SubBand21
            // 
            this.SubBand21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine34,
            this.xrLine33,
            this.xrLabel154,
            this.xrLabel889});
            this.SubBand21.Dpi = 100F;
            this.SubBand21.Expanded = false;
            this.SubBand21.HeightF = 24.27381F;
            this.SubBand21.KeepTogether = true;
            this.SubBand21.Name = "SubBand21";
            this.SubBand21.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // xrLine34
            // 
            this.xrLine34.Dpi = 100F;
            this.xrLine34.LocationFloat = new DevExpress.Utils.PointFloat(0.3333435F, 20.99997F);
            this.xrLine34.Name = "xrLine34";
            this.xrLine34.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLine33
            // 
            this.xrLine33.Dpi = 100F;
            this.xrLine33.LocationFloat = new DevExpress.Utils.PointFloat(0.3333594F, 17.85933F);
            this.xrLine33.Name = "xrLine33";
            this.xrLine33.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
            // 
            // xrLabel154
            // 
            this.xrLabel154.Dpi = 100F;
            this.xrLabel154.FormattingRules.Add(this.SubHeadingFormattingRule);
            this.xrLabel154.LocationFloat = new DevExpress.Utils.PointFloat(0.3333594F, 0F);
            this.xrLabel154.Name = "xrLabel154";
            this.xrLabel154.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel154.SizeF = new System.Drawing.SizeF(649.3333F, 18.85931F);
            this.xrLabel154.Text = " 10. Equipment Loading";
            // 
            // xrLabel889
            // 
            this.xrLabel889.Dpi = 100F;
            this.xrLabel889.LocationFloat = new DevExpress.Utils.PointFloat(553.1646F, 1.000023F);
            this.xrLabel889.Name = "xrLabel889";
            this.xrLabel889.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel889.SizeF = new System.Drawing.SizeF(74.10907F, 15.70835F);
            this.xrLabel889.Text = "Reference";
            // 
            // SubBand22
            // 
            this.SubBand22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel155,
            this.xrLine35,
            this.xrLabel156,
            this.xrLabel186,
            this.xrPictureBox16,
            this.xrPictureBox17,
            this.xrPictureBox18,
            this.xrPictureBox19,
            this.xrLabel174,
            this.xrLabel17,
            this.xrLabel19,
            this.xrLabel21,
            this.xrLabel22,
            this.xrLabel34,
            this.xrLabel35,
            this.xrLabel36,
            this.xrLabel37,
            this.xrLabel41,
            this.xrLabel40,
            this.xrLabel39,
            this.xrLabel38,
            this.xrLabel45,
            this.xrLabel44,
            this.xrLabel43,
            this.xrLabel42,
            this.xrLabel49,
            this.xrLabel48,
            this.xrLabel47,
            this.xrLabel46,
            this.xrLabel52,
            this.xrLabel51,
            this.xrLabel50,
            this.xrLabel56,
            this.xrLabel55,
            this.xrLabel54,
            this.xrLabel53,
            this.xrLabel69,
            this.xrLabel68,
            this.xrLabel67,
            this.xrLabel66,
            this.xrLabel65,
            this.xrLabel63,
            this.xrLabel62,
            this.xrLabel61,
            this.xrLabel60,
            this.xrLabel59,
            this.xrLabel58,
            this.xrLabel57,
            this.xrLabel77,
            this.xrLabel71,
            this.xrLabel72});
            this.SubBand22.Dpi = 100F;
            this.SubBand22.Expanded = false;
            this.SubBand22.FormattingRules.Add(this.ShowEquipmentSeismicForce);
            this.SubBand22.HeightF = 433.0536F;
            this.SubBand22.Name = "SubBand22";
            // 
            // xrLabel155
            // 
            this.xrLabel155.Dpi = 100F;
            this.xrLabel155.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel155.LocationFloat = new DevExpress.Utils.PointFloat(28.46095F, 8.000183F);
            this.xrLabel155.Name = "xrLabel155";
            this.xrLabel155.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel155.SizeF = new System.Drawing.SizeF(210.4647F, 18.99983F);
            this.xrLabel155.Text = "Seismic Force Parameters";
            // 
            // xrLine35
            // 
            this.xrLine35.Dpi = 100F;
            this.xrLine35.LocationFloat = new DevExpress.Utils.PointFloat(28.46094F, 0F);
            this.xrLine35.Name = "xrLine35";
            this.xrLine35.SizeF = new System.Drawing.SizeF(619.0782F, 8.000057F);
            // 
            // xrLabel156
            // 
            this.xrLabel156.Dpi = 100F;
            this.xrLabel156.FormattingRules.Add(this.LabelsBoldFormattingRule);
            this.xrLabel156.LocationFloat = new DevExpress.Utils.PointFloat(28.46095F, 26.99992F);
            this.xrLabel156.Name = "xrLabel156";
            this.xrLabel156.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel156.SizeF = new System.Drawing.SizeF(166.5363F, 17.49996F);
            this.xrLabel156.StylePriority.UseTextAlignment = false;
            this.xrLabel156.Text = "ASCE 7-10";
            this.xrLabel156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel186
            // 
            this.xrLabel186.Dpi = 100F;
            this.xrLabel186.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel186.LocationFloat = new DevExpress.Utils.PointFloat(46.79698F, 55.54169F);
            this.xrLabel186.Name = "xrLabel186";
            this.xrLabel186.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel186.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel186.Text = "Equations";
            // 
            // xrPictureBox16
            // 
            this.xrPictureBox16.Dpi = 100F;
            this.xrPictureBox16.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox16.Image")));
            this.xrPictureBox16.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox16.LocationFloat = new DevExpress.Utils.PointFloat(61.4588F, 73.5418F);
            this.xrPictureBox16.Name = "xrPictureBox16";
            this.xrPictureBox16.SizeF = new System.Drawing.SizeF(157.9306F, 41.60897F);
            // 
            // xrPictureBox17
            // 
            this.xrPictureBox17.Dpi = 100F;
            this.xrPictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox17.Image")));
            this.xrPictureBox17.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox17.LocationFloat = new DevExpress.Utils.PointFloat(61.45887F, 116.1507F);
            this.xrPictureBox17.Name = "xrPictureBox17";
            this.xrPictureBox17.SizeF = new System.Drawing.SizeF(130.1729F, 18.27557F);
            // 
            // xrPictureBox18
            // 
            this.xrPictureBox18.Dpi = 100F;
            this.xrPictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox18.Image")));
            this.xrPictureBox18.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopLeft;
            this.xrPictureBox18.LocationFloat = new DevExpress.Utils.PointFloat(61.45864F, 138.1761F);
            this.xrPictureBox18.Name = "xrPictureBox18";
            this.xrPictureBox18.SizeF = new System.Drawing.SizeF(126.9002F, 16.19231F);
            // 
            // xrPictureBox19
            // 
            this.xrPictureBox19.Dpi = 100F;
            this.xrPictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox19.Image")));
            this.xrPictureBox19.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox19.LocationFloat = new DevExpress.Utils.PointFloat(62.45887F, 157.3687F);
            this.xrPictureBox19.Name = "xrPictureBox19";
            this.xrPictureBox19.SizeF = new System.Drawing.SizeF(127.3849F, 22.44225F);
            // 
            // xrLabel174
            // 
            this.xrLabel174.Dpi = 100F;
            this.xrLabel174.LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 73.54181F);
            this.xrLabel174.Name = "xrLabel174";
            this.xrLabel174.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel174.SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            this.xrLabel174.Text = "(13.3-1)";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 100F;
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(554.0649F, 114.1507F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            this.xrLabel17.Text = "(13.3-2)";
            // 
            // xrLabel19
            // 
            this.xrLabel19.Dpi = 100F;
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(554.0649F, 132.1762F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            this.xrLabel19.Text = "(13.3-3)";
            // 
            // xrLabel21
            // 
            this.xrLabel21.Dpi = 100F;
            this.xrLabel21.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(46.79699F, 191.3661F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(161.312F, 23.00008F);
            this.xrLabel21.Text = "Variables/Coefficients";
            // 
            // xrLabel22
            // 
            this.xrLabel22.ControlKey = "abel22";
            this.xrLabel22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_SDS")});
            this.xrLabel22.Dpi = 100F;
            this.xrLabel22.LocalizationKey = "abel22";
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(60.76267F, 214.366F);
            this.xrLabel22.Multiline = true;
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            // 
            // xrLabel34
            // 
            this.xrLabel34.Dpi = 100F;
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(121.4787F, 214.3661F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(258.5768F, 17.99995F);
            this.xrLabel34.Text = "Spectral Acceleration";
            // 
            // xrLabel35
            // 
            this.xrLabel35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.LSSpectralAcc")});
            this.xrLabel35.Dpi = 100F;
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 214.3661F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(51.67401F, 17.99995F);
            // 
            // xrLabel36
            // 
            this.xrLabel36.Dpi = 100F;
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 214.366F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            this.xrLabel36.Text = "11.4.4";
            // 
            // xrLabel37
            // 
            this.xrLabel37.Dpi = 100F;
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(511.1555F, 214.366F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(21.29556F, 17.99995F);
            this.xrLabel37.Text = "g";
            // 
            // xrLabel41
            // 
            this.xrLabel41.Dpi = 100F;
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 232.3661F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(91.16144F, 17.99997F);
            this.xrLabel41.Text = "Table 13.6-1";
            // 
            // xrLabel40
            // 
            this.xrLabel40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.LSResponse")});
            this.xrLabel40.Dpi = 100F;
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 232.3661F);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(51.67401F, 17.99995F);
            // 
            // xrLabel39
            // 
            this.xrLabel39.Dpi = 100F;
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(121.4787F, 232.3661F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(258.5768F, 17.99995F);
            this.xrLabel39.Text = "Response Modification Factor";
            // 
            // xrLabel38
            // 
            this.xrLabel38.ControlKey = "abel38";
            this.xrLabel38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Rp")});
            this.xrLabel38.Dpi = 100F;
            this.xrLabel38.LocalizationKey = "abel38";
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(60.76267F, 232.366F);
            this.xrLabel38.Multiline = true;
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            // 
            // xrLabel45
            // 
            this.xrLabel45.ControlKey = "abel45";
            this.xrLabel45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Ap")});
            this.xrLabel45.Dpi = 100F;
            this.xrLabel45.LocalizationKey = "abel45";
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(60.76267F, 250.366F);
            this.xrLabel45.Multiline = true;
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            // 
            // xrLabel44
            // 
            this.xrLabel44.Dpi = 100F;
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(122.4787F, 250.3659F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(257.5768F, 17.99997F);
            this.xrLabel44.Text = "Component Amplification Factor";
            // 
            // xrLabel43
            // 
            this.xrLabel43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.LSAmplification")});
            this.xrLabel43.Dpi = 100F;
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 250.3659F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(51.67401F, 17.99995F);
            // 
            // xrLabel42
            // 
            this.xrLabel42.Dpi = 100F;
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 250.366F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(91.16144F, 17.99997F);
            this.xrLabel42.Text = "Table 13.6-1";
            // 
            // xrLabel49
            // 
            this.xrLabel49.Dpi = 100F;
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 268.3659F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(59.51434F, 17.99997F);
            this.xrLabel49.Text = "13.3.1";
            // 
            // xrLabel48
            // 
            this.xrLabel48.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.LSImportance")});
            this.xrLabel48.Dpi = 100F;
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 268.3659F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(51.67401F, 17.99991F);
            // 
            // xrLabel47
            // 
            this.xrLabel47.Dpi = 100F;
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(122.4787F, 268.3659F);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(257.5768F, 17.99994F);
            this.xrLabel47.Text = "Component Importance Factor";
            // 
            // xrLabel46
            // 
            this.xrLabel46.ControlKey = "abel46";
            this.xrLabel46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Ip")});
            this.xrLabel46.Dpi = 100F;
            this.xrLabel46.LocalizationKey = "abel46";
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(60.76267F, 268.3659F);
            this.xrLabel46.Multiline = true;
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            // 
            // xrLabel52
            // 
            this.xrLabel52.Dpi = 100F;
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(60.76267F, 286.3659F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            this.xrLabel52.Text = "z/h";
            // 
            // xrLabel51
            // 
            this.xrLabel51.Dpi = 100F;
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(121.4787F, 286.3659F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(258.5769F, 17.99994F);
            this.xrLabel51.Text = "Normalized Component Height";
            // 
            // xrLabel50
            // 
            this.xrLabel50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EquipmentNormalizedComponentHeight")});
            this.xrLabel50.Dpi = 100F;
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 286.366F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(51.67401F, 17.99997F);
            // 
            // xrLabel56
            // 
            this.xrLabel56.Dpi = 100F;
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(554.1646F, 304.3659F);
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(91.16144F, 17.99997F);
            this.xrLabel56.Text = "Table 13.6-1";
            // 
            // xrLabel55
            // 
            this.xrLabel55.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CalculationResult.LSOmega")});
            this.xrLabel55.Dpi = 100F;
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 304.366F);
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(51.67401F, 17.99994F);
            // 
            // xrLabel54
            // 
            this.xrLabel54.Dpi = 100F;
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(122.4787F, 304.366F);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(257.5768F, 17.99994F);
            this.xrLabel54.Text = "Overstrength Factor";
            // 
            // xrLabel53
            // 
            this.xrLabel53.ControlKey = "abel53";
            this.xrLabel53.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Ω0")});
            this.xrLabel53.Dpi = 100F;
            this.xrLabel53.LocalizationKey = "abel53";
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(60.76267F, 304.3659F);
            this.xrLabel53.Multiline = true;
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            // 
            // xrLabel69
            // 
            this.xrLabel69.Dpi = 100F;
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(121.4787F, 408.8036F);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(258.5768F, 17.99997F);
            this.xrLabel69.Text = "Vertical Seismic Design Acceleration";
            // 
            // xrLabel68
            // 
            this.xrLabel68.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Seismic_Accel_N", "{0:#0.00}")});
            this.xrLabel68.Dpi = 100F;
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 408.8035F);
            this.xrLabel68.Name = "xrLabel68";
            this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel68.SizeF = new System.Drawing.SizeF(72.98126F, 17.99994F);
            // 
            // xrLabel67
            // 
            this.xrLabel67.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Seismic_Force_N", "{0:#0.00}")});
            this.xrLabel67.Dpi = 100F;
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 390.8037F);
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(72.98126F, 17.99994F);
            // 
            // xrLabel66
            // 
            this.xrLabel66.Dpi = 100F;
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(121.4787F, 390.8038F);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel66.SizeF = new System.Drawing.SizeF(258.5768F, 17.99994F);
            this.xrLabel66.Text = "Vertical Seismic Design Force";
            // 
            // xrLabel65
            // 
            this.xrLabel65.ControlKey = "abel65";
            this.xrLabel65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_SF_Fv")});
            this.xrLabel65.Dpi = 100F;
            this.xrLabel65.LocalizationKey = "abel65";
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(60.76265F, 390.8038F);
            this.xrLabel65.Multiline = true;
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(57.17387F, 17.99997F);
            // 
            // xrLabel63
            // 
            this.xrLabel63.Dpi = 100F;
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(122.4787F, 372.8038F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(257.5768F, 17.99994F);
            this.xrLabel63.Text = "Horizontal Seismic Design Acceleration";
            // 
            // xrLabel62
            // 
            this.xrLabel62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Seismic_Accel_V", "{0:#0.00}")});
            this.xrLabel62.Dpi = 100F;
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 372.8037F);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(72.98126F, 17.99994F);
            // 
            // xrLabel61
            // 
            this.xrLabel61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel61.Dpi = 100F;
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(510.7123F, 354.8037F);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(21.29556F, 17.99995F);
            // 
            // xrLabel60
            // 
            this.xrLabel60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BMELoadWizard.Seismic_Force_V", "{0:#0.00}")});
            this.xrLabel60.Dpi = 100F;
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(437.6386F, 354.8036F);
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(72.98138F, 17.99994F);
            // 
            // xrLabel59
            // 
            this.xrLabel59.Dpi = 100F;
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(122.4787F, 354.8037F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(257.5768F, 17.99994F);
            this.xrLabel59.Text = "Horizontal Seismic Design Force";
            // 
            // xrLabel58
            // 
            this.xrLabel58.ControlKey = "abel58";
            this.xrLabel58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EQ_Fp")});
            this.xrLabel58.Dpi = 100F;
            this.xrLabel58.LocalizationKey = "abel58";
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(60.76265F, 354.8037F);
            this.xrLabel58.Multiline = true;
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(59.61389F, 17.99996F);
            // 
            // xrLabel57
            // 
            this.xrLabel57.Dpi = 100F;
            this.xrLabel57.FormattingRules.Add(this.SubLabelsBoldFormattingRule);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(46.79698F, 331.8036F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(90.78188F, 23.00009F);
            this.xrLabel57.Text = "Results";
            // 
            // xrLabel77
            // 
            this.xrLabel77.Dpi = 100F;
            this.xrLabel77.LocationFloat = new DevExpress.Utils.PointFloat(511.1555F, 372.8038F);
            this.xrLabel77.Name = "xrLabel77";
            this.xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel77.SizeF = new System.Drawing.SizeF(21.29556F, 17.99995F);
            this.xrLabel77.Text = "g";
            // 
            // xrLabel71
            // 
            this.xrLabel71.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LbMetric")});
            this.xrLabel71.Dpi = 100F;
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(511.1555F, 390.8038F);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(21.29556F, 17.99995F);
            // 
            // xrLabel72
            // 
            this.xrLabel72.Dpi = 100F;
            this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(511.1555F, 408.8035F);
            this.xrLabel72.Name = "xrLabel72";
            this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel72.SizeF = new System.Drawing.SizeF(21.29556F, 17.99995F);
        }
    }
}
