/*
 * Creates the report's controls, then lays out the page header, the page footer and the first
 * detail sub-band, binding labels to data fields.
 */
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Media;

namespace DALRONO.TORMEREX.UIPresentation.Reports.CBP
{
  public partial class CBPRectangularSlabforCENXtraReport : DevExpress.XtraReports.UI.XtraReport {
  /// <summary>
  /// Assigns properties only after BeginInit runs on the tables, the data source and the report.
  /// </summary>
  private void InitializeComponentPart2() {
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBPRectangularSlabforCENXtraReport)); 
   this.SubBand24 = new DevExpress.XtraReports.UI.SubBand();
   this.xrLabel243 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel2 = new CustomLabel();
   this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine15 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLine29 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel70 = new CustomLabel();
   this.xrLabel100 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel157 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox8 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel156 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine35 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel155 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox14 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLine34 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLine33 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel154 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel889 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel872 = new CustomLabel();
   this.xrLabel738 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine161 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLine72 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel418 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel417 = new CustomLabel();
   this.DisplaywhenForcesVgraterthanZero = new DevExpress.XtraReports.UI.FormattingRule();
   this.SubBand46 = new DevExpress.XtraReports.UI.SubBand();
   this.customLabel4 = new CustomLabel();
   this.xrLabel113 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine36 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLine32 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel112 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel109 = new CustomLabel();
   this.xrLabel106 = new CustomLabel();
   this.xrLabel105 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine31 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLine30 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel104 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel3 = new CustomLabel();
   this.xrLabel107 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel108 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand47 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPanel22 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLabel165 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel166 = new CustomLabel();
   this.xrLabel167 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel168 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel169 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel173 = new CustomLabel();
   this.xrLabel174 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel181 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel182 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel184 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel143 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel144 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel145 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand29 = new DevExpress.XtraReports.UI.SubBand();
   this.xrLabel244 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel354 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel350 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel349 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox28 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox56 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.ShowwhenBP_STANDOFFisNone = new DevExpress.XtraReports.UI.FormattingRule();
   this.xrLabel406 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox20 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox21 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox22 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox24 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox26 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel259 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine95 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel261 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPanel23 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLabel228 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel265 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel266 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel271 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel272 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel51 = new CustomLabel();
   this.customLabel55 = new CustomLabel();
   this.xrLabel276 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel277 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel301 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel302 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel303 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel306 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPanel25 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLabel334 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine139 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel75 = new CustomLabel();
   this.xrLabel340 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine140 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel342 = new CustomLabel();
   this.xrLabel343 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox27 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel307 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine118 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel60 = new CustomLabel();
   this.xrLabel317 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine121 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel319 = new CustomLabel();
   this.xrLabel322 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine125 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel323 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel324 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine133 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel68 = new CustomLabel();
   this.xrLabel325 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel326 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine134 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel71 = new CustomLabel();
   this.xrLabel327 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel328 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine135 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel72 = new CustomLabel();
   this.xrLabel329 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel330 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel331 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel332 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel333 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine136 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel335 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel336 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine137 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel73 = new CustomLabel();
   this.xrLabel337 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine138 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel74 = new CustomLabel();
   this.xrLabel338 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine141 = new DevExpress.XtraReports.UI.XRLine();
   this.CustomLabel344 = new CustomLabel();
   this.xrLabel346 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel347 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand30 = new DevExpress.XtraReports.UI.SubBand();
   this.xrLabel245 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox32 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel348 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine142 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel355 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel356 = new DevExpress.XtraReports.UI.XRLabel();
   this.ShearPryoutSection1Rule = new DevExpress.XtraReports.UI.FormattingRule();
   this.SubBand31 = new DevExpress.XtraReports.UI.SubBand();
   this.xrLabel357 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox29 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.SubBand32 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPictureBox30 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel358 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand33 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPictureBox54 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPanel13 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLabel213 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel212 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel139 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel138 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine165 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel390 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel94 = new CustomLabel();
   this.xrLabel378 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel379 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel85 = new CustomLabel();
   this.xrLine156 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel369 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel80 = new CustomLabel();
   this.xrLine151 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel370 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel81 = new CustomLabel();
   this.xrLabel371 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine143 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel361 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel76 = new CustomLabel();
   this.xrLabel363 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel77 = new CustomLabel();
   this.xrLine144 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLine152 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel372 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine153 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel82 = new CustomLabel();
   this.xrLabel374 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel375 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine154 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel83 = new CustomLabel();
   this.xrLabel376 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine155 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel84 = new CustomLabel();
   this.xrLabel377 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine157 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel86 = new CustomLabel();
   this.xrLabel380 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine158 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel381 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel87 = new CustomLabel();
   this.xrLine159 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel382 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel88 = new CustomLabel();
   this.customLabel89 = new CustomLabel();
   this.xrLine160 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel383 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel90 = new CustomLabel();
   this.xrLine162 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel384 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel385 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel386 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel387 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel91 = new CustomLabel();
   this.xrLine163 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel388 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel389 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel92 = new CustomLabel();
   this.xrLine164 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel93 = new CustomLabel();
   this.xrLabel360 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel359 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox34 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox31 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.SubBand48 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPanel9 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLabel215 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel214 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine166 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel391 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel392 = new CustomLabel();
   this.xrLine145 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel78 = new CustomLabel();
   this.xrLabel364 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine149 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel365 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel367 = new CustomLabel();
   this.xrLine150 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel79 = new CustomLabel();
   this.xrLabel368 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand49 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPanel15 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLabel226 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel393 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel394 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel395 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel396 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel95 = new CustomLabel();
   this.customLabel96 = new CustomLabel();
   this.xrLabel397 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel399 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel400 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel401 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel403 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel404 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand34 = new DevExpress.XtraReports.UI.SubBand();
   this.xrLabel249 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel405 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel407 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine167 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel408 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox35 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.ShearPryoutSection2Rule = new DevExpress.XtraReports.UI.FormattingRule();
   this.SubBand35 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPictureBox36 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel409 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand36 = new DevExpress.XtraReports.UI.SubBand();
   this.xrLabel410 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox37 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.SubBand37 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPictureBox38 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox39 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel411 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel412 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPanel16 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLabel229 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine61 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel230 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel5 = new CustomLabel();
   this.xrLine188 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel852 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel853 = new CustomLabel();
   this.xrLabel854 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel217 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel216 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel446 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel449 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel104 = new CustomLabel();
   this.xrLine176 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLine169 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel422 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel97 = new CustomLabel();
   this.xrLabel438 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel439 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel100 = new CustomLabel();
   this.xrLine173 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel440 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel101 = new CustomLabel();
   this.xrLine174 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel441 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel102 = new CustomLabel();
   this.xrLabel442 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine175 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel443 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel103 = new CustomLabel();
   this.xrLine177 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel458 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine178 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel105 = new CustomLabel();
   this.xrLabel461 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel462 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine179 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel106 = new CustomLabel();
   this.xrLabel463 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine180 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel107 = new CustomLabel();
   this.xrLabel464 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine181 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel108 = new CustomLabel();
   this.xrLabel465 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine182 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel468 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel109 = new CustomLabel();
   this.xrLine183 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel469 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel110 = new CustomLabel();
   this.customLabel111 = new CustomLabel();
   this.xrLine184 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel470 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel112 = new CustomLabel();
   this.xrLine185 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel483 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel484 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel485 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel486 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel113 = new CustomLabel();
   this.xrLine186 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel488 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel489 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel114 = new CustomLabel();
   this.xrLine187 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel115 = new CustomLabel();
   this.SubBand50 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPanel10 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLabel437 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel99 = new CustomLabel();
   this.xrLine172 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel436 = new CustomLabel();
   this.xrLabel433 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine171 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel429 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel98 = new CustomLabel();
   this.xrLine170 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel421 = new CustomLabel();
   this.xrLabel415 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine168 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel218 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel219 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand51 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPanel18 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLabel227 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel490 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel491 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel492 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel493 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel116 = new CustomLabel();
   this.customLabel117 = new CustomLabel();
   this.xrLabel494 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel495 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel496 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel497 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel507 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel508 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand38 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPictureBox55 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel246 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox44 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel644 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel645 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox45 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox40 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel509 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel510 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine189 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel530 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox42 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel546 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel547 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox43 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPanel19 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLabel223 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel222 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel221 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel220 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel613 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine194 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel120 = new CustomLabel();
   this.ShowShearBreakoutCa1 = new DevExpress.XtraReports.UI.FormattingRule();
   this.xrLabel620 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel134 = new CustomLabel();
   this.ShowShearBreakoutCa1P = new DevExpress.XtraReports.UI.FormattingRule();
   this.xrLine190 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel118 = new CustomLabel();
   this.xrLabel548 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine191 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel580 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel581 = new CustomLabel();
   this.xrLine192 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel119 = new CustomLabel();
   this.xrLabel582 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine193 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel584 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel121 = new CustomLabel();
   this.xrLabel585 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine195 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel122 = new CustomLabel();
   this.xrLabel615 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel616 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel123 = new CustomLabel();
   this.xrLine196 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLine197 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel124 = new CustomLabel();
   this.xrLabel618 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine198 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel125 = new CustomLabel();
   this.xrLabel619 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPanel20 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLine199 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel126 = new CustomLabel();
   this.xrLabel621 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine200 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel127 = new CustomLabel();
   this.xrLabel623 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine201 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel624 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel128 = new CustomLabel();
   this.xrLine202 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel625 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel129 = new CustomLabel();
   this.customLabel130 = new CustomLabel();
   this.xrLine203 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel626 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel131 = new CustomLabel();
   this.xrLine204 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel627 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel628 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel629 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel630 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel132 = new CustomLabel();
   this.xrLine205 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel631 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel632 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel133 = new CustomLabel();
   this.xrLine206 = new DevExpress.XtraReports.UI.XRLine();
   this.ShearConcreateBreakoutStrengthRule = new DevExpress.XtraReports.UI.FormattingRule();
   this.SubBand52 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPanel11 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLabel225 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel224 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine207 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel646 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel647 = new CustomLabel();
   this.xrLine208 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel137 = new CustomLabel();
   this.xrLabel648 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine209 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel649 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel650 = new CustomLabel();
   this.xrLine210 = new DevExpress.XtraReports.UI.XRLine();
   this.customLabel138 = new CustomLabel();
   this.xrLabel651 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand53 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPanel21 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrLabel652 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel653 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel654 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel633 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel634 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel635 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel636 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel135 = new CustomLabel();
   this.xrLabel637 = new DevExpress.XtraReports.UI.XRLabel();
   this.customLabel136 = new CustomLabel();
   this.xrLabel638 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel639 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel640 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel641 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel642 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel643 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand39 = new DevExpress.XtraReports.UI.SubBand();
   this.xrLabel247 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine211 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLine212 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel655 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel656 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel890 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand40 = new DevExpress.XtraReports.UI.SubBand();
   this.xrLabel231 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel251 = new DevExpress.XtraReports.UI.XRLabel();
   this.DCRISGreaterThanRule = new DevExpress.XtraReports.UI.FormattingRule();
   this.xrLabel235 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox60 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox59 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox57 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel657 = new DevExpress.XtraReports.UI.XRLabel();
   this.ShowOnlyforNonSeismic = new DevExpress.XtraReports.UI.FormattingRule();
   this.xrLabel658 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel659 = new DevExpress.XtraReports.UI.XRLabel();
   this.DCRISLessThanOrEqualRule = new DevExpress.XtraReports.UI.FormattingRule();
   this.xrLabel660 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel661 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel664 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel665 = new DevExpress.XtraReports.UI.XRLabel();
   this.InteractionSection1StatusOK = new DevExpress.XtraReports.UI.FormattingRule();
   this.xrLabel666 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine213 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel667 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox46 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox47 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLine214 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel668 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel669 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox48 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel670 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel674 = new DevExpress.XtraReports.UI.XRLabel();
   this.InteractionSection1StatusNotOK = new DevExpress.XtraReports.UI.FormattingRule();
   this.InteractionSection1Rule = new DevExpress.XtraReports.UI.FormattingRule();
   this.SubBand41 = new DevExpress.XtraReports.UI.SubBand();
   this.xrLabel252 = new DevExpress.XtraReports.UI.XRLabel();
   this.DCRInteractionGreaterThanRule = new DevExpress.XtraReports.UI.FormattingRule();
   this.xrLabel250 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox69 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox62 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox58 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel232 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel675 = new DevExpress.XtraReports.UI.XRLabel();
   this.InteractionStatusNotOK = new DevExpress.XtraReports.UI.FormattingRule();
   this.xrLabel676 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrPictureBox49 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel677 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel678 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine215 = new DevExpress.XtraReports.UI.XRLine();
   this.xrPictureBox50 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox51 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel679 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLine216 = new DevExpress.XtraReports.UI.XRLine();
   this.xrLabel680 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel681 = new DevExpress.XtraReports.UI.XRLabel();
   this.InteractionStatusOK = new DevExpress.XtraReports.UI.FormattingRule();
   this.xrLabel682 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel683 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel684 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel685 = new DevExpress.XtraReports.UI.XRLabel();
   this.DCRInteractionIsLessThanOrEqualRule = new DevExpress.XtraReports.UI.FormattingRule();
   this.xrLabel686 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel687 = new DevExpress.XtraReports.UI.XRLabel();
   this.SubBand42 = new DevExpress.XtraReports.UI.SubBand();
   this.xrPanel24 = new DevExpress.XtraReports.UI.XRPanel();
   this.xrPictureBox16 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrPictureBox17 = new DevExpress.XtraReports.UI.XRPictureBox();
   this.xrLabel688 = new DevExpress.XtraReports.UI.XRLabel();
   this.xrLabel689 = new DevExpress.XtraReports.UI.XRLabel();
   this.InteractionSection2Rule = new DevExpress.XtraReports.UI.FormattingRule();
   this.InteractionofTensionandShearRule = new DevExpress.XtraReports.UI.FormattingRule();
   
      
   ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
   // 
   // Detail
   // 
   this.Detail.Dpi = 100F;
   this.Detail.Expanded = false;
   this.Detail.HeightF = 0F;
   this.Detail.Name = "Detail";
   this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
   this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
   // 
   // TopMargin
   // 
   this.TopMargin.Dpi = 100F;
   this.TopMargin.HeightF = 43F;
   this.TopMargin.Name = "TopMargin";
   this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
   this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
   // 
   // BottomMargin
   // 
   this.BottomMargin.Dpi = 100F;
   this.BottomMargin.HeightF = 41F;
   this.BottomMargin.Name = "BottomMargin";
   this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
   this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
   // 
   // PageHeader
   // 
   this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
   this.xrPageInfo3,
   this.xrLabel99,
   this.xrLabel98,
   this.xrPictureBox12,
   this.xrLine27,
   this.xrLine28,
   this.xrLabel479,
   this.xrLabel94,
   this.xrLabel178});
   this.PageHeader.Dpi = 100F;
   this.PageHeader.HeightF = 102.0833F;
   this.PageHeader.Name = "PageHeader";
   this.PageHeader.StylePriority.UseTextAlignment = false;
   this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
   // 
   // xrPageInfo3
   // 
   this.xrPageInfo3.Dpi = 100F;
   this.xrPageInfo3.Format = "Page {0}";
   this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(530.2983F, 2.187513F);
   this.xrPageInfo3.Name = "xrPageInfo3";
   this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   this.xrPageInfo3.SizeF = new System.Drawing.SizeF(100F, 23F);
   this.xrPageInfo3.StylePriority.UseTextAlignment = false;
   this.xrPageInfo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
   // 
   // xrLabel99
   // 
   this.xrLabel99.Dpi = 100F;
   this.xrLabel99.FormattingRules.Add(this.VisibleFalseFormattingRule);
   this.xrLabel99.LocationFloat = new DevExpress.Utils.PointFloat(240.3385F, 63.72919F);
   this.xrLabel99.Name = "xrLabel99";
   this.xrLabel99.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   this.xrLabel99.SizeF = new System.Drawing.SizeF(244.198F, 19.95831F);
   this.xrLabel99.StylePriority.UseTextAlignment = false;
   this.xrLabel99.Text = "Project Number";
   this.xrLabel99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
   // 
   // VisibleFalseFormattingRule
   // 
   this.VisibleFalseFormattingRule.Condition = "1=1";
   this.VisibleFalseFormattingRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
   this.VisibleFalseFormattingRule.Name = "VisibleFalseFormattingRule";
   // 
   // xrLabel98
   // 
   this.xrLabel98.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
   new DevExpress.XtraReports.UI.XRBinding("Text", null, "DesignName")});
   this.xrLabel98.Dpi = 100F;
   this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(240.3385F, 42.81252F);
   this.xrLabel98.Name = "xrLabel98";
   this.xrLabel98.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   this.xrLabel98.SizeF = new System.Drawing.SizeF(291.9598F, 20.91667F);
   // 
   // xrPictureBox12
   // 
   this.xrPictureBox12.Dpi = 100F;
   this.xrPictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox12.Image")));
   this.xrPictureBox12.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
   this.xrPictureBox12.LocationFloat = new DevExpress.Utils.PointFloat(4.916537F, 10.85419F);
   this.xrPictureBox12.Name = "xrPictureBox12";
   this.xrPictureBox12.SizeF = new System.Drawing.SizeF(185.2546F, 59.79165F);
   this.xrPictureBox12.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
   // 
   // xrLine27
   // 
   this.xrLine27.Dpi = 100F;
   this.xrLine27.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.18748F);
   this.xrLine27.Name = "xrLine27";
   this.xrLine27.SizeF = new System.Drawing.SizeF(649.4166F, 2.083328F);
   // 
   // xrLine28
   // 
   this.xrLine28.Dpi = 100F;
   this.xrLine28.LocationFloat = new DevExpress.Utils.PointFloat(0.6667715F, 90.47917F);
   this.xrLine28.Name = "xrLine28";
   this.xrLine28.SizeF = new System.Drawing.SizeF(649.4166F, 2.083328F);
   // 
   // xrLabel479
   // 
   this.xrLabel479.Dpi = 100F;
   this.xrLabel479.LocationFloat = new DevExpress.Utils.PointFloat(241.3385F, 2.99998F);
   this.xrLabel479.Name = "xrLabel479";
   this.xrLabel479.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   this.xrLabel479.SizeF = new System.Drawing.SizeF(164.6998F, 19.95831F);
   this.xrLabel479.StylePriority.UseTextAlignment = false;
   this.xrLabel479.Text = "FASTLINE Design Assist Ver.";
   this.xrLabel479.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
   // 
   // xrLabel94
   // 
   this.xrLabel94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
   new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductVersion")});
   this.xrLabel94.Dpi = 100F;
   this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(406.1217F, 3.000005F);
   this.xrLabel94.Name = "xrLabel94";
   this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   this.xrLabel94.SizeF = new System.Drawing.SizeF(69.4075F, 19.95829F);
   this.xrLabel94.StylePriority.UseTextAlignment = false;
   this.xrLabel94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
   // 
   // xrLabel178
   // 
   this.xrLabel178.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
   new DevExpress.XtraReports.UI.XRBinding("Text", null, "DesignDate", "{0:MMM dd yyyy}")});
   this.xrLabel178.Dpi = 100F;
   this.xrLabel178.LocationFloat = new DevExpress.Utils.PointFloat(554.9814F, 64.68752F);
   this.xrLabel178.Name = "xrLabel178";
   this.xrLabel178.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   this.xrLabel178.SizeF = new System.Drawing.SizeF(79.10352F, 19.9583F);
   // 
   // PageFooter
   // 
   this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
   this.xrLabel345,
   this.xrLine1});
   this.PageFooter.Dpi = 100F;
   this.PageFooter.HeightF = 33.33333F;
   this.PageFooter.Name = "PageFooter";
   // 
   // xrLabel345
   // 
   this.xrLabel345.Dpi = 100F;
   this.xrLabel345.Font = new System.Drawing.Font("Times New Roman", 8F);
   this.xrLabel345.LocationFloat = new DevExpress.Utils.PointFloat(4.041678F, 2.812327F);
   this.xrLabel345.Name = "xrLabel345";
   this.xrLabel345.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   this.xrLabel345.SizeF = new System.Drawing.SizeF(638.7401F, 27.50002F);
   this.xrLabel345.StylePriority.UseFont = false;
   this.xrLabel345.Text = "Input data and results must be checked for agreement with the existing conditions" +
    ", the standards and guidelines and must be checked for plausibility";
   // 
   // xrLine1
   // 
   this.xrLine1.Dpi = 100F;
   this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(2.083333F, 0F);
   this.xrLine1.Name = "xrLine1";
   this.xrLine1.SizeF = new System.Drawing.SizeF(645.9167F, 2.812322F);
   // 
   // xrCrossBandBox1
   // 
   this.xrCrossBandBox1.BorderWidth = 2F;
   this.xrCrossBandBox1.Dpi = 100F;
   this.xrCrossBandBox1.EndBand = this.PageFooter;
   this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 32.3335F);
   this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
   this.xrCrossBandBox1.Name = "xrCrossBandBox1";
   this.xrCrossBandBox1.StartBand = this.PageHeader;
   this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
   this.xrCrossBandBox1.WidthF = 650.0834F;
   // 
   // DetailReport
   // 
   this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
   this.Detail1,
   this.DetailReport1});
   this.DetailReport.Dpi = 100F;
   this.DetailReport.Level = 0;
   this.DetailReport.Name = "DetailReport";
   // 
   // Detail1
   // 
   this.Detail1.Dpi = 100F;
   this.Detail1.HeightF = 0F;
   this.Detail1.Name = "Detail1";
   this.Detail1.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
   this.SubBand1,
   this.SubBand2,
   this.SubBand3,
   this.SubBand8,
   this.SubBand4,
   this.SubBand5,
   this.SubBand6,
   this.SubBand7,
   this.SubBand9,
   this.SubBand10,
   this.SubBand11,
   this.SubBand12,
   this.SubBand13,
   this.SubBand14,
   this.SubBand15});
   // 
   // SubBand1
   // 
   this.SubBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
   this.xrLabel416,
   this.xrLine97,
   this.xrLabel424,
   this.xrLabel432,
   this.xrLine78,
   this.xrLine79,
   this.xrTable3});
   this.SubBand1.Dpi = 100F;
   this.SubBand1.HeightF = 291.3184F;
   this.SubBand1.Name = "SubBand1";
   // 
   // xrLabel416
   // 
   this.xrLabel416.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
   new DevExpress.XtraReports.UI.XRBinding("Text", null, "AdditionalComments")});
   this.xrLabel416.Dpi = 100F;
   this.xrLabel416.LocationFloat = new DevExpress.Utils.PointFloat(11.12542F, 207.7933F);
   this.xrLabel416.Multiline = true;
   this.xrLabel416.Name = "xrLabel416";
   this.xrLabel416.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   this.xrLabel416.SizeF = new System.Drawing.SizeF(629.7501F, 81.44174F);
   // 
   // xrLine97
   // 
   this.xrLine97.Dpi = 100F;
   this.xrLine97.LocationFloat = new DevExpress.Utils.PointFloat(12.12538F, 196.8189F);
   this.xrLine97.Name = "xrLine97";
   this.xrLine97.SizeF = new System.Drawing.SizeF(627.8328F, 10.9744F);
   // 
   // xrLabel424
   // 
   this.xrLabel424.Dpi = 100F;
   this.xrLabel424.FormattingRules.Add(this.LabelsBoldFormattingRule);
   this.xrLabel424.LocationFloat = new DevExpress.Utils.PointFloat(11.12537F, 177.7932F);
   this.xrLabel424.Name = "xrLabel424";
   this.xrLabel424.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   this.xrLabel424.SizeF = new System.Drawing.SizeF(152.6315F, 23.00009F);
   this.xrLabel424.Text = "Notes:";
   // 
   // LabelsBoldFormattingRule
   // 
   this.LabelsBoldFormattingRule.Condition = "1=1";
   this.LabelsBoldFormattingRule.Formatting.Font = new System.Drawing.Font("Cambria", 10.2F, System.Drawing.FontStyle.Bold);
   this.LabelsBoldFormattingRule.Name = "LabelsBoldFormattingRule";
   // 
   // xrLabel432
   // 
   this.xrLabel432.Dpi = 100F;
   this.xrLabel432.FormattingRules.Add(this.SubHeadingFormattingRule);
   this.xrLabel432.LocationFloat = new DevExpress.Utils.PointFloat(1.375088F, 0F);
   this.xrLabel432.Name = "xrLabel432";
   this.xrLabel432.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
   this.xrLabel432.SizeF = new System.Drawing.SizeF(648.5833F, 18.06141F);
   this.xrLabel432.Text = " 1. Project Information";
   // 
   // SubHeadingFormattingRule
   // 
   this.SubHeadingFormattingRule.Condition = "1=1";
   this.SubHeadingFormattingRule.Formatting.BackColor = System.Drawing.Color.DarkGray;
   this.SubHeadingFormattingRule.Formatting.Font = new System.Drawing.Font("Cambria", 10.8F, System.Drawing.FontStyle.Bold);
   this.SubHeadingFormattingRule.Name = "SubHeadingFormattingRule";
   // 
   // xrLine78
   // 
   this.xrLine78.Dpi = 100F;
   this.xrLine78.LocationFloat = new DevExpress.Utils.PointFloat(0.2083626F, 18.06138F);
   this.xrLine78.Name = "xrLine78";
   this.xrLine78.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
   // 
   // xrLine79
   // 
   this.xrLine79.Dpi = 100F;
   this.xrLine79.LocationFloat = new DevExpress.Utils.PointFloat(0.04156494F, 22.0614F);
   this.xrLine79.Name = "xrLine79";
   this.xrLine79.SizeF = new System.Drawing.SizeF(649.3333F, 2F);
   // 
   // xrTable3
   // 
   this.xrTable3.Dpi = 100F;
   this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(11.56505F, 27.79325F);
   this.xrTable3.Name = "xrTable3";
   this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
   this.xrTableRow8,
   this.xrTableRow9,
   this.xrTableRow10,
   this.xrTableRow11,
   this.xrTableRow12,
   this.xrTableRow13,
   this.xrTableRow14});
   this.xrTable3.SizeF = new System.Drawing.SizeF(625.0424F, 150F);
   // 
   // xrTableRow8
   // 
   this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
   this.xrTableCell20,
   this.xrTableCell21});
   this.xrTableRow8.Dpi = 100F;
   this.xrTableRow8.Name = "xrTableRow8";
   this.xrTableRow8.Weight = 1D;
   // 
   // xrTableCell20
   // 
   this.xrTableCell20.Dpi = 100F;
   this.xrTableCell20.FormattingRules.Add(this.LabelsBoldFormattingRule);
   this.xrTableCell20.Name = "xrTableCell20";
   this.xrTableCell20.Text = "Company:";
  }
 }
}
