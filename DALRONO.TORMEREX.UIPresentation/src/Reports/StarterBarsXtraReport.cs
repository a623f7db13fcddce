/*
 * Declares the fields and lifetime handling of a DevExpress XtraReport layout as a partial class.
 * The constructor runs InitializeComponent, and Dispose releases the components container before
 * handing off to the XtraReport base cleanup. The remaining members are private fields for bands,
 * sub-bands, labels, lines, picture boxes, cross-band boxes, formatting rules, a nested
 * DetailReportBand and one ObjectDataSource. Only components has an initializer, and it is set to
 * null, so every other field is null until something assigns it.
 */
namespace DALRONO.TORMEREX.UIPresentation.Reports {
    public partial class StarterBarsXtraReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Construction does nothing besides InitializeComponent. Any band, control or rule a
        /// caller reads right after construction exists only if that call set it up.
        /// </summary>
        public StarterBarsXtraReport() {
            // Keep this call first in the constructor. Code placed before it would find the fields
            // below still null, and field initializers have already run by then, so components is
            // null too.
            InitializeComponent();
        }   

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // disposing is true on an explicit Dispose call and false on the finalizer path. The
            // container is touched only in the first case, following the standard .NET dispose
            // pattern. The null check covers a report whose components field was never assigned a
            // container.
            if(disposing && (components != null)) {
                // Releases whatever the container holds. If components stays null, as its
                // initializer leaves it, this line is skipped and nothing is released here.
                components.Dispose();
            }
            // Runs whether disposing is true or false, and after the container is released, so the
            // XtraReport base always gets its own cleanup. Dropping this call would skip the base
            // class's disposal entirely.
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Main detail band. In an XtraReport the detail band prints once per record of the
        /// report's data source, so anything placed in it repeats for each row.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Margin bands sit in the page margins and print on each page, outside the area used by
        /// the detail and page header and footer bands.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// An object-binding data source from DevExpress.DataAccess, which exposes properties of
        /// .NET objects as report fields. It is the only data source field declared in this class.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        /// <summary>
        /// A cross-band box draws one rectangle from a start band to an end band and stretches
        /// across whatever prints between them. Which bands it spans is a property of the box, not
        /// of this declaration.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        /// <summary>
        /// Page header and page footer print once per page, wrapped around the detail content,
        /// unlike the margin bands, which sit outside it.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// A sub-band attaches to a parent band and prints right after it, in the order of the
        /// parent's SubBands collection. Neither the number in these names nor the order of these
        /// declarations sets that order.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBand1;
        private DevExpress.XtraReports.UI.SubBand SubBand2;
        /// <summary>
        /// A name such as xrLabel21 carries no meaning of its own, and the label's text, binding
        /// and position are not part of this declaration. Locate the control in the layout by this
        /// name before changing it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.SubBand SubBand3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.SubBand SubBand4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.SubBand SubBand5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.SubBand SubBand6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.SubBand SubBand7;
        private DevExpress.XtraReports.UI.SubBand SubBand8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.SubBand SubBand9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel71;
        private DevExpress.XtraReports.UI.XRLabel xrLabel72;
        private DevExpress.XtraReports.UI.XRLabel xrLabel73;
        private DevExpress.XtraReports.UI.XRLabel xrLabel74;
        private DevExpress.XtraReports.UI.XRLabel xrLabel75;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        /// <summary>
        /// A FormattingRule pairs a condition with formatting such as visibility or font. Only
        /// controls that list the rule receive that formatting, and only for records where the
        /// condition is true, so DisplayIfCompression acts solely through the controls that
        /// reference it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule DisplayIfCompression;
        private DevExpress.XtraReports.UI.XRLabel xrLabel85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel84;
        /// <summary>
        /// SubHeadingFormattingRule, FooterFormattingRule and HeadersFormattingRule are ordinary
        /// FormattingRule fields. Renaming or removing one requires the same change wherever a
        /// control's FormattingRules collection refers to it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule SubHeadingFormattingRule;
        private DevExpress.XtraReports.UI.FormattingRule FooterFormattingRule;
        private DevExpress.XtraReports.UI.FormattingRule HeadersFormattingRule;
        /// <summary>
        /// As with DisplayIfCompression, the effect of DisplayIfTension comes only from its
        /// condition and from the controls that list it. The name by itself does not make it test
        /// anything.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule DisplayIfTension;
        private DevExpress.XtraReports.UI.XRLabel xrLabel90;
        /// <summary>
        /// Its condition, not its name, decides the records for which TieReinChecked applies its
        /// formatting.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule TieReinChecked;
        private DevExpress.XtraReports.UI.SubBand SubBand10;
        private DevExpress.XtraReports.UI.SubBand SubBand11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel91;
        /// <summary>
        /// An XRPictureBox prints an image, either a fixed one or one taken from a data field. This
        /// declaration fixes neither.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox5;
        /// <summary>
        /// DisplayIf31811 and DisplayIf31814 are separate rule objects. The numbers in their names
        /// are not read by anything in this class, so only their conditions decide when they apply.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule DisplayIf31811;
        private DevExpress.XtraReports.UI.XRLabel xrLabel92;
        private DevExpress.XtraReports.UI.FormattingRule DisplayIf31814;
        private DevExpress.XtraReports.UI.XRLabel xrLabel93;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox6;
        private DevExpress.XtraReports.UI.SubBand SubBand12;
        private DevExpress.XtraReports.UI.SubBand SubBand13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel119;
        private DevExpress.XtraReports.UI.SubBand SubBand14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel128;
        private DevExpress.XtraReports.UI.XRLabel xrLabel127;
        private DevExpress.XtraReports.UI.SubBand SubBand15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel134;
        private DevExpress.XtraReports.UI.XRLabel xrLabel132;
        private DevExpress.XtraReports.UI.SubBand SubBand17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel145;
        private DevExpress.XtraReports.UI.XRLabel xrLabel144;
        private DevExpress.XtraReports.UI.SubBand SubBand18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel146;
        private DevExpress.XtraReports.UI.SubBand SubBand19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel148;
        private DevExpress.XtraReports.UI.XRLabel xrLabel147;
        private DevExpress.XtraReports.UI.SubBand SubBand20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel150;
        private DevExpress.XtraReports.UI.XRLabel xrLabel149;
        private DevExpress.XtraReports.UI.SubBand SubBand21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel151;
        private DevExpress.XtraReports.UI.SubBand SubBand22;
        private DevExpress.XtraReports.UI.SubBand SubBand23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel161;
        private DevExpress.XtraReports.UI.XRLabel xrLabel160;
        private DevExpress.XtraReports.UI.XRLabel xrLabel165;
        private DevExpress.XtraReports.UI.XRLabel xrLabel162;
        /// <summary>
        /// An XRLine draws a straight line inside a single band and cannot extend past that band's
        /// edges. Outlines that must span several bands are what the cross-band boxes are for.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        /// <summary>
        /// Separate sub-bands let sections be shown or hidden independently. A sub-band whose
        /// Visible is false is skipped without hiding its parent band or the sibling sub-bands.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBand24;
        private DevExpress.XtraReports.UI.SubBand SubBand25;
        private DevExpress.XtraReports.UI.SubBand SubBand26;
        private DevExpress.XtraReports.UI.SubBand SubBand27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel167;
        private DevExpress.XtraReports.UI.XRLabel xrLabel166;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel170;
        private DevExpress.XtraReports.UI.XRLabel xrLabel168;
        private DevExpress.XtraReports.UI.XRLabel xrLabel173;
        private DevExpress.XtraReports.UI.XRLabel xrLabel172;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel177;
        private DevExpress.XtraReports.UI.XRLabel xrLabel176;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel175;
        private DevExpress.XtraReports.UI.SubBand SubBand28;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel179;
        private DevExpress.XtraReports.UI.XRLine xrLine19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel180;
        private DevExpress.XtraReports.UI.XRLabel xrLabel181;
        /// <summary>
        /// LabelBoldRule and LabelBoldUnderlineRule are named after font styles, but what they
        /// actually change is set in each rule's Formatting, not by its name. FooterEFormattingRule
        /// is a separate rule of the same type.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule LabelBoldRule;
        private DevExpress.XtraReports.UI.FormattingRule LabelBoldUnderlineRule;
        private DevExpress.XtraReports.UI.FormattingRule FooterEFormattingRule;
        private DevExpress.XtraReports.UI.SubBand SubBand29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel80;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        private DevExpress.XtraReports.UI.XRLabel xrLabel79;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.XRLine xrLine12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.SubBand SubBand30;
        private DevExpress.XtraReports.UI.XRLine xrLine23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLine xrLine24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        /// <summary>
        /// A second cross-band box. Like xrCrossBandBox1, it is drawn across the bands from its
        /// start band to its end band, so moving either band changes what it encloses.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox2;
        private DevExpress.XtraReports.UI.XRLine xrLine26;
        private DevExpress.XtraReports.UI.XRLine xrLine25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel82;
        private DevExpress.XtraReports.UI.XRLabel xrLabel83;
        private DevExpress.XtraReports.UI.XRLine xrLine27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel107;
        private DevExpress.XtraReports.UI.XRLabel xrLabel96;
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox14;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox11;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox10;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel98;
        private DevExpress.XtraReports.UI.XRLabel xrLabel99;
        private DevExpress.XtraReports.UI.XRLabel xrLabel101;
        private DevExpress.XtraReports.UI.XRLabel xrLabel102;
        private DevExpress.XtraReports.UI.XRLabel xrLabel103;
        private DevExpress.XtraReports.UI.XRLabel xrLabel104;
        private DevExpress.XtraReports.UI.XRLabel xrLabel105;
        private DevExpress.XtraReports.UI.XRLabel xrLabel114;
        private DevExpress.XtraReports.UI.XRLabel xrLabel113;
        private DevExpress.XtraReports.UI.XRLabel xrLabel112;
        private DevExpress.XtraReports.UI.XRLabel xrLabel111;
        private DevExpress.XtraReports.UI.XRLabel xrLabel110;
        private DevExpress.XtraReports.UI.XRLabel xrLabel95;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox12;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox8;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel100;
        private DevExpress.XtraReports.UI.XRLabel xrLabel106;
        private DevExpress.XtraReports.UI.XRLabel xrLabel108;
        private DevExpress.XtraReports.UI.XRLabel xrLabel109;
        private DevExpress.XtraReports.UI.XRLabel xrLabel182;
        private DevExpress.XtraReports.UI.XRLabel xrLabel183;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel117;
        private DevExpress.XtraReports.UI.XRLabel xrLabel120;
        private DevExpress.XtraReports.UI.XRLabel xrLabel121;
        private DevExpress.XtraReports.UI.XRLabel xrLabel122;
        private DevExpress.XtraReports.UI.XRLabel xrLabel123;
        private DevExpress.XtraReports.UI.XRLabel xrLabel124;
        private DevExpress.XtraReports.UI.XRLabel xrLabel184;
        private DevExpress.XtraReports.UI.XRLabel xrLabel185;
        private DevExpress.XtraReports.UI.XRLabel xrLabel186;
        private DevExpress.XtraReports.UI.XRLabel xrLabel118;
        private DevExpress.XtraReports.UI.XRLabel xrLabel126;
        private DevExpress.XtraReports.UI.XRLabel xrLabel129;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel130;
        private DevExpress.XtraReports.UI.XRLabel xrLabel137;
        /// <summary>
        /// formattingRule1 carries a default designer name and ExcessReinChekRule a descriptive
        /// one. They share a type and differ only in their conditions and formatting.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.FormattingRule ExcessReinChekRule;
        private DevExpress.XtraReports.UI.XRLabel xrLabel152;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel156;
        private DevExpress.XtraReports.UI.XRLabel xrLabel157;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel153;
        private DevExpress.XtraReports.UI.XRLabel xrLabel158;
        private DevExpress.XtraReports.UI.XRLabel xrLabel187;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel202;
        private DevExpress.XtraReports.UI.XRLabel xrLabel203;
        private DevExpress.XtraReports.UI.XRLabel xrLabel204;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel207;
        private DevExpress.XtraReports.UI.XRLabel xrLabel208;
        private DevExpress.XtraReports.UI.XRLabel xrLabel209;
        private DevExpress.XtraReports.UI.XRLabel xrLabel154;
        private DevExpress.XtraReports.UI.XRLabel xrLabel159;
        private DevExpress.XtraReports.UI.XRLabel xrLabel163;
        private DevExpress.XtraReports.UI.XRLine xrLine15;
        private DevExpress.XtraReports.UI.XRLine xrLine16;
        private DevExpress.XtraReports.UI.XRLine xrLine17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.SubBand SubBand31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRLabel xrLabel138;
        private DevExpress.XtraReports.UI.XRLabel xrLabel135;
        private DevExpress.XtraReports.UI.XRLabel xrLabel131;
        private DevExpress.XtraReports.UI.XRLabel xrLabel140;
        private DevExpress.XtraReports.UI.XRLabel xrLabel139;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel141;
        private DevExpress.XtraReports.UI.XRLabel xrLabel142;
        private DevExpress.XtraReports.UI.XRLabel xrLabel190;
        private DevExpress.XtraReports.UI.XRLabel xrLabel136;
        private DevExpress.XtraReports.UI.XRLabel xrLabel164;
        private DevExpress.XtraReports.UI.XRLabel xrLabel169;
        private DevExpress.XtraReports.UI.XRLabel xrLabel171;
        private DevExpress.XtraReports.UI.XRLabel xrLabel174;
        private DevExpress.XtraReports.UI.XRLabel xrLabel178;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel188;
        private DevExpress.XtraReports.UI.XRLabel xrLabel189;
        /// <summary>
        /// SubBand16 appears late in this list, yet where it prints depends only on its parent's
        /// SubBands collection, not on its number or its position among these fields.
        /// </summary>
        private DevExpress.XtraReports.UI.SubBand SubBand16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel195;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel192;
        private DevExpress.XtraReports.UI.XRLabel xrLabel193;
        private DevExpress.XtraReports.UI.XRLabel xrLabel194;
        private DevExpress.XtraReports.UI.XRLabel xrLabel191;
        private DevExpress.XtraReports.UI.SubBand SubBand32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel200;
        private DevExpress.XtraReports.UI.XRLabel xrLabel196;
        private DevExpress.XtraReports.UI.XRLabel xrLabel197;
        private DevExpress.XtraReports.UI.XRLabel xrLabel198;
        private DevExpress.XtraReports.UI.XRLabel xrLabel199;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine22;
        /// <summary>
        /// A DetailReportBand is a nested report with its own data member and its own bands. For
        /// each record of the parent it prints its detail band once per row of that member.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        /// <summary>
        /// Detail1 belongs to DetailReport, not to the report itself. Controls placed here repeat
        /// per row of the nested data, separately from the main Detail band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel201;
        private DevExpress.XtraReports.UI.XRLabel xrLabel205;
        private DevExpress.XtraReports.UI.XRLine xrLine18;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel94;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox28;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox27;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox29;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox30;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox56;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox57;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox61;
        private DevExpress.XtraReports.UI.XRLabel xrLabel115;
        /// <summary>
        /// ChkLd, ChkLdrill, formattingRule2 and ChkLdCalcReport are further rules. One control can
        /// list several rules, and each one applies its own formatting wherever its own condition
        /// holds.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule ChkLd;
        private DevExpress.XtraReports.UI.FormattingRule ChkLdrill;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule2;
        private DevExpress.XtraReports.UI.FormattingRule ChkLdCalcReport;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        /// <summary>
        /// XRPageInfo prints page-related information, such as the page number or the current date,
        /// according to its PageInfo setting. The value is produced while the document is built,
        /// not read from the data source.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLine xrLine14;
        private DevExpress.XtraReports.UI.XRLine xrLine28;
        /// <summary>
        /// The numbers in names such as xrLabel479 and xrLabel487 follow no order the report uses
        /// at run time.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel479;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel487;
        private DevExpress.XtraReports.UI.XRLabel xrLabel86;
        private DevExpress.XtraReports.UI.XRLabel xrLabel87;
        /// <summary>
        /// The last declared field. Adding controls to this list changes nothing in the layout,
        /// because placement comes from each control's band and position properties.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
    }
}
