/*
 * Builds a combined PDF that compares the anchors selected for a soffit-of-deck design, then
 * records the comparison for the database and analytics. Each selected anchor is recalculated
 * according to its anchor group. It is summarised into one entry of a CompareAnchorResult, and a
 * per-design business object for it is appended to the shared field listSODM. After the loop, up
 * to the first three listSODM entries are exported as separate DevExpress reports. A comparison
 * report is built from tables over every summary entry, and all files are merged into one PDF and
 * opened. The method relies on shared state: the SoffitOfDeckMember.Instance business object, the
 * fields selectedMechanicalAanchorForce and selectedCIPAanchorForce (read right after the
 * Calculate... calls), and footer flags on Globals.Default.
 */
using DALRONO.TORMEREX.UIPresentation.Reports.CBP;
using DALRONO.TORMEREX.UIPresentation.Reports.Deck;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Services.Request;
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Shared.Helpers;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Collections;
using DALRONO.TORMEREX.Logging;
using System.CodeDom;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;
using CustomControls;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Runs in three stages: a per-anchor calculation loop whose failures skip only that
        /// anchor, PDF export and merge, and a database and analytics pass over every selected
        /// anchor. Any exception that escapes the inner catches ends the method in the outer catch,
        /// which logs it and shows a report-generation error.
        /// </summary>
        private void GeneratePDFforAnchorComparisonSODM(List<AnchorData> SelectedAnchorsLst)
        {
            // Loop cursor for the calculation stage. It is advanced outside the per-anchor
            // try/catch, so a failing anchor never stalls the loop.
            Int32 _index;

            try
            {
                Log.WriteLog("Generate report for GeneratePDFforAnchorComparisonSODM has started", LogType.Info);

                // Collects one summary entry per successfully processed anchor.
                // CreateCompareDataTable and BuildGraphData later read this list for the
                // comparison tables.
                CompareAnchorResult _anchorCompareResult = new CompareAnchorResult();
                _anchorCompareResult.AnchorCompareResultObj = new List<AnchorCompareResultObject>();

                _index = 0;

                while (_index < SelectedAnchorsLst.Count)
                {
                    try
                    {
                        AnchorCompareResultObject _tempAnchorCompareResult = new AnchorCompareResultObject();
                        // Group id 1 takes the mechanical path and group id 3 the cast-in-place
                        // path. For any other group id neither branch runs, and an entry with only
                        // default values is still added to the results.
                        if (SelectedAnchorsLst[_index].AnchorGroupId == 1)
                        {
                            // A new force object is handed through ObjectCopier.Clone and then
                            // AssignVariablesForCalculation. The calculation below receives the
                            // object returned by a further Clone, not mechanicalAnchorForce
                            // itself.
                            AnchorForce mechanicalAnchorForce = new AnchorForce();

                            SoffitOfDeckMemberBusinessObject tempMechanicalSODMBusinessObject = ObjectCopier.Clone(BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject);
                            mechanicalAnchorForce = ObjectCopier.Clone(mechanicalAnchorForce);

                            soffitOfDeckMember.AssignVariablesForCalculation(mechanicalAnchorForce);
                            AnchorForce tempMechanicalAnchorForce = ObjectCopier.Clone(mechanicalAnchorForce);

                            // The mechanical calculation for this anchor. The
                            // selectedMechanicalAanchorForce field is read after it as this
                            // anchor's result.
                            CalculateSoffitMechanicalData(SelectedAnchorsLst[_index], tempMechanicalAnchorForce);

                            // Design name and date come from the singleton soffit business object,
                            // so every entry carries the same design identity.
                            _tempAnchorCompareResult.DesignName = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignName;
                            _tempAnchorCompareResult.DesignDate = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignDate;
                            // Brand and family sit on separate lines so the comparison table shows
                            // them stacked.
                            _tempAnchorCompareResult.AnchorNameWithBrand = SelectedAnchorsLst[_index].AnchorBrand + Environment.NewLine + SelectedAnchorsLst[_index].AnchorFamily;
                            _tempAnchorCompareResult.AnchorName = SelectedAnchorsLst[_index].AnchorFamily;
                            _tempAnchorCompareResult.AnchorMaterial = SelectedAnchorsLst[_index].AnchorType;
                            _tempAnchorCompareResult.AnchorDisplaySize = SelectedAnchorsLst[_index].AnchorDisplaySize;
                            _tempAnchorCompareResult.Diameter = SelectedAnchorsLst[_index].Diameter;
                            // Embedment is stored as text. A value double.Parse cannot read, in
                            // the current culture, throws here, and the per-anchor catch drops
                            // this anchor from the comparison.
                            _tempAnchorCompareResult.Embedment = double.Parse(SelectedAnchorsLst[_index].Embedment);
                            _tempAnchorCompareResult.Hmin = SelectedAnchorsLst[_index].Hmin;
                            _tempAnchorCompareResult.Cmin = SelectedAnchorsLst[_index].Cmin;
                            _tempAnchorCompareResult.Smin = SelectedAnchorsLst[_index].Smin;
                            // Utilization text such as "85.3%" loses its trailing percent sign and
                            // parses to 85.3. A value of "" or "%" trims to empty and becomes
                            // PositiveInfinity, so an anchor without a result ranks as fully
                            // unusable rather than as zero.
                            _tempAnchorCompareResult.TensionUtilizitaion = (SelectedAnchorsLst[_index].OutputValue1.TrimEnd('%') != "") ? double.Parse(SelectedAnchorsLst[_index].OutputValue1.TrimEnd('%')) : double.PositiveInfinity;
                            _tempAnchorCompareResult.ShearUtilizitaion = (SelectedAnchorsLst[_index].OutputValue2.TrimEnd('%') != "") ? double.Parse(SelectedAnchorsLst[_index].OutputValue2.TrimEnd('%')) : double.PositiveInfinity;
                            _tempAnchorCompareResult.CombinationUtilizitaion = (SelectedAnchorsLst[_index].OutputValue3.TrimEnd('%') != "") ? double.Parse(SelectedAnchorsLst[_index].OutputValue3.TrimEnd('%')) : double.PositiveInfinity;
                            // The brand flag is true only for brand id 3. It is also copied into a
                            // global footer setting for cover page 1, so the last mechanical
                            // anchor processed decides that footer.
                            _tempAnchorCompareResult.IsHiltiAnchorSelected = SelectedAnchorsLst[_index].AnchorBrandId == 3;
                            Globals.Default.IsHiltiFooteronCoverPage1 = _tempAnchorCompareResult.IsHiltiAnchorSelected;

                            // Approval, issue date and image are filled only when mechanical
                            // additional properties exist. Otherwise these fields keep their
                            // defaults and the attached report gets a null image.
                            if (SelectedAnchorsLst[_index].MechanicalAdditionalProperties != null)
                            {
                                // Approval text is the organization abbreviation, one space, then
                                // the approval number, for example "ABC" and "123" giving "ABC
                                // 123".
                                _tempAnchorCompareResult.Approval = SelectedAnchorsLst[_index].MechanicalAdditionalProperties.OrganizationAbbreviation + " " + SelectedAnchorsLst[_index].MechanicalAdditionalProperties.Approval;
                                _tempAnchorCompareResult.Issued = SelectedAnchorsLst[_index].MechanicalAdditionalProperties.ApprovalStartDate;
                                _tempAnchorCompareResult.AnchorImageId = SelectedAnchorsLst[_index].MechanicalAdditionalProperties.ImageId;
                                // The image is taken from the "Image" column of the first row of
                                // the first table. An empty result or a non-byte value throws, and
                                // the catch skips the anchor.
                                DataSet _dsAnchorImage = LoadLookupValues.GetImageFromId(_tempAnchorCompareResult.AnchorImageId);
                                _tempAnchorCompareResult.AnchorImage = (byte[])_dsAnchorImage.Tables[0].Rows[0]["Image"];
                            }

                            // The business object for the attached report is rebuilt for this
                            // anchor. Its image and calculation result are set before it is queued
                            // in listSODM and passed to WarningsandRemarksforSODM.
                            tempMechanicalSODMBusinessObject = GetBusinessObjectforAttahedReportSODM(SelectedAnchorsLst[_index]);
                            tempMechanicalSODMBusinessObject.SelectedAnchor.Image = _tempAnchorCompareResult.AnchorImage;
                            tempMechanicalSODMBusinessObject.CalculationResult = selectedMechanicalAanchorForce;
                            listSODM.Add(tempMechanicalSODMBusinessObject);
                            BusinessLogic.BusinessLogic.Common.WarningsandRemarksforReport.WarningsandRemarksforSODM(tempMechanicalSODMBusinessObject);

                            // The highest tension and shear utilizations pick which graph points
                            // supply capacity and design proof. In the loops below, if several
                            // points share the maximum, the last one wins: for utilizations 40,
                            // 75, 75 the second 75 point is used.
                            var MaxTenUti = SelectedAnchorsLst[_index].TensionGraphdataProperties.Max(t => t.Utilization);
                            var MaxShrUti = SelectedAnchorsLst[_index].ShearGraphdataProperties.Max(t => t.Utilization);

                            foreach (var Item in SelectedAnchorsLst[_index].TensionGraphdataProperties)
                            {
                                if (Item.Utilization == MaxTenUti)
                                {
                                    _tempAnchorCompareResult.TensionCapacity = Item.Capacity;
                                    _tempAnchorCompareResult.TensionDesignProof = Item.DesignProof;
                                }
                            }
                            foreach (var Item in SelectedAnchorsLst[_index].ShearGraphdataProperties)
                            {
                                if (Item.Utilization == MaxShrUti)
                                {
                                    _tempAnchorCompareResult.ShearCapacity = Item.Capacity;
                                    _tempAnchorCompareResult.ShearDesignProof = Item.DesignProof;
                                }
                            }
                        }
                        else if (SelectedAnchorsLst[_index].AnchorGroupId == 3)
                        {
                            // The cast-in-place path follows the same force setup as the
                            // mechanical one. The calculation routine and several field sources
                            // depend on the anchor family.
                            AnchorForce cipAnchorForce = new AnchorForce();

                            SoffitOfDeckMemberBusinessObject _tempCIPSODMBusinessObject = ObjectCopier.Clone(BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject);
                            cipAnchorForce = ObjectCopier.Clone(cipAnchorForce);
                            soffitOfDeckMember.AssignVariablesForCalculation(cipAnchorForce);
                            AnchorForce tempCIPAnchorForce = ObjectCopier.Clone(cipAnchorForce);
                            // The four ACI bolt families (headed, threaded, deformed, undeformed)
                            // are calculated by CalculateCIPBoltsData. Every other cast-in-place
                            // family goes to CalculateSoffitCIPData.
                            if (SelectedAnchorsLst[_index].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Headed ||
                                SelectedAnchorsLst[_index].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Threaded ||
                                SelectedAnchorsLst[_index].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Deformed ||
                                SelectedAnchorsLst[_index].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                            {
                                CalculateCIPBoltsData(SelectedAnchorsLst[_index], tempCIPAnchorForce);
                            }
                            else
                            {
                            CalculateSoffitCIPData(SelectedAnchorsLst[_index], tempCIPAnchorForce);
                            }
                            _tempAnchorCompareResult.DesignName = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignName;
                            _tempAnchorCompareResult.DesignDate = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignDate;
                            _tempAnchorCompareResult.AnchorNameWithBrand = SelectedAnchorsLst[_index].AnchorBrand + Environment.NewLine + SelectedAnchorsLst[_index].AnchorFamily;
                            _tempAnchorCompareResult.AnchorName = SelectedAnchorsLst[_index].AnchorFamily;
                            _tempAnchorCompareResult.AnchorMaterial = SelectedAnchorsLst[_index].AnchorType;
                            _tempAnchorCompareResult.AnchorDisplaySize = SelectedAnchorsLst[_index].AnchorDisplaySize;
                            _tempAnchorCompareResult.Diameter = SelectedAnchorsLst[_index].Diameter;
                            _tempAnchorCompareResult.Embedment = double.Parse(SelectedAnchorsLst[_index].Embedment);

                            // For the same four bolt families the minimum member thickness comes
                            // from A_Hmin, for other families from Hmin. The analytics stage below
                            // repeats this choice.
                            if (SelectedAnchorsLst[_index].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Headed ||
                                SelectedAnchorsLst[_index].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Threaded ||
                                SelectedAnchorsLst[_index].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Deformed ||
                                SelectedAnchorsLst[_index].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                            {
                                _tempAnchorCompareResult.Hmin = SelectedAnchorsLst[_index].A_Hmin;
                            }
                            else
                            {
                                _tempAnchorCompareResult.Hmin = SelectedAnchorsLst[_index].Hmin;
                            }
                            // Minimum edge distance and spacing come from the
                            // selectedCIPAanchorForce field filled by the calculation, not from
                            // the anchor's catalogue values as on the mechanical path.
                            _tempAnchorCompareResult.Cmin = selectedCIPAanchorForce.A_Cmin;
                            _tempAnchorCompareResult.Smin = selectedCIPAanchorForce.A_Smin;

                            _tempAnchorCompareResult.TensionUtilizitaion = (SelectedAnchorsLst[_index].OutputValue1.TrimEnd('%') != "") ? double.Parse(SelectedAnchorsLst[_index].OutputValue1.TrimEnd('%')) : double.PositiveInfinity;
                            _tempAnchorCompareResult.ShearUtilizitaion = (SelectedAnchorsLst[_index].OutputValue2.TrimEnd('%') != "") ? double.Parse(SelectedAnchorsLst[_index].OutputValue2.TrimEnd('%')) : double.PositiveInfinity;
                            _tempAnchorCompareResult.CombinationUtilizitaion = (SelectedAnchorsLst[_index].OutputValue3.TrimEnd('%') != "") ? double.Parse(SelectedAnchorsLst[_index].OutputValue3.TrimEnd('%')) : double.PositiveInfinity;
                            _tempAnchorCompareResult.IsHiltiAnchorSelected = SelectedAnchorsLst[_index].AnchorBrandId == 3;
                            // Same brand rule as the mechanical path, but it sets the footer flag
                            // for cover page 3.
                            Globals.Default.IsHiltiFooteronCoverPage3 = _tempAnchorCompareResult.IsHiltiAnchorSelected;

                            // Bolt families take approval data from
                            // CastInPlaceBoltAdditionalProperties, using IssuedDate. Other
                            // families select one entry from CIPAdditionalPropertiesList. If the
                            // relevant source is null, approval and image stay unset.
                            if (SelectedAnchorsLst[_index].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Headed || SelectedAnchorsLst[_index].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Threaded ||
                                SelectedAnchorsLst[_index].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Deformed || SelectedAnchorsLst[_index].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                            {
                                if (SelectedAnchorsLst[_index].CastInPlaceBoltAdditionalProperties != null)
                                {
                                    _tempAnchorCompareResult.Approval = SelectedAnchorsLst[_index].CastInPlaceBoltAdditionalProperties.OrganizationAbbreviation + " " + SelectedAnchorsLst[_index].CastInPlaceBoltAdditionalProperties.Approval;
                                    _tempAnchorCompareResult.Issued = SelectedAnchorsLst[_index].CastInPlaceBoltAdditionalProperties.IssuedDate;
                                    _tempAnchorCompareResult.AnchorImageId = SelectedAnchorsLst[_index].CastInPlaceBoltAdditionalProperties.ImageId;
                                    DataSet _dsAnchorImage = LoadLookupValues.GetImageFromId(_tempAnchorCompareResult.AnchorImageId);
                                    _tempAnchorCompareResult.AnchorImage = (byte[])_dsAnchorImage.Tables[0].Rows[0]["Image"];
                                }
                            }
                            else if (SelectedAnchorsLst[_index].CIPAdditionalPropertiesList != null)
                            {
                                // Keeps entries whose nominal embedment equals that of the list's
                                // first entry and whose hole location matches the design's
                                // selected location, ordered by descending Hmin.
                                var tempCIPAdditionalPropertiesList = SelectedAnchorsLst[_index].CIPAdditionalPropertiesList.Where(t => t.EmbedmentNominal == SelectedAnchorsLst[_index].CIPAdditionalPropertiesList[0].EmbedmentNominal && t.HoleLocationID == Convert.ToInt32(SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLocation.Value)).OrderByDescending(X => X.Hmin).ToList().Where(t => t.HoleLocationID == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLocation.Value).ToList();
                                // From those entries, picks the one with the largest deck size not
                                // above the lower flute width and stores it on the anchor. If none
                                // qualifies, the result is null, the next line throws, and the
                                // per-anchor catch skips the anchor.
                                SelectedAnchorsLst[_index].CIPAdditionalProperties = tempCIPAdditionalPropertiesList.Where(t => t.DeckSize <= SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedBaseMaterialFormType.FluteWidthLower).OrderByDescending(t => t.DeckSize).FirstOrDefault();

                            _tempAnchorCompareResult.Approval = SelectedAnchorsLst[_index].CIPAdditionalProperties.OrganizationAbbreviation + " " + SelectedAnchorsLst[_index].CIPAdditionalProperties.Approval;
                            _tempAnchorCompareResult.Issued = SelectedAnchorsLst[_index].CIPAdditionalProperties.IssuedDate;
                            _tempAnchorCompareResult.AnchorImageId = SelectedAnchorsLst[_index].CIPAdditionalProperties.ImageId;
                            DataSet _dsAnchorImage = LoadLookupValues.GetImageFromId(_tempAnchorCompareResult.AnchorImageId);
                            _tempAnchorCompareResult.AnchorImage = (byte[])_dsAnchorImage.Tables[0].Rows[0]["Image"];
                            }

                            // As on the mechanical path, the attached-report object is built for
                            // this anchor, given its image and the shared CIP calculation result,
                            // queued, and passed to the warnings routine.
                            _tempCIPSODMBusinessObject = GetBusinessObjectforAttahedReportSODM(SelectedAnchorsLst[_index]);
                            _tempCIPSODMBusinessObject.SelectedAnchor.Image = _tempAnchorCompareResult.AnchorImage;
                            _tempCIPSODMBusinessObject.CalculationResult = selectedCIPAanchorForce;
                            listSODM.Add(_tempCIPSODMBusinessObject);
                            BusinessLogic.BusinessLogic.Common.WarningsandRemarksforReport.WarningsandRemarksforSODM(_tempCIPSODMBusinessObject);

                            // Capacity and design proof come from the graph points with the
                            // highest utilization. When several points tie, the last one wins.
                            var MaxTenUti = SelectedAnchorsLst[_index].TensionGraphdataProperties.Max(t => t.Utilization);
                            var MaxShrUti = SelectedAnchorsLst[_index].ShearGraphdataProperties.Max(t => t.Utilization);

                            foreach (var Item in SelectedAnchorsLst[_index].TensionGraphdataProperties)
                            {
                                if (Item.Utilization == MaxTenUti)
                                {
                                    _tempAnchorCompareResult.TensionCapacity = Item.Capacity;
                                    _tempAnchorCompareResult.TensionDesignProof = Item.DesignProof;
                                }
                            }
                            foreach (var Item in SelectedAnchorsLst[_index].ShearGraphdataProperties)
                            {
                                if (Item.Utilization == MaxShrUti)
                                {
                                    _tempAnchorCompareResult.ShearCapacity = Item.Capacity;
                                    _tempAnchorCompareResult.ShearDesignProof = Item.DesignProof;
                                }
                            }
                        }

                        // Reached only when nothing above threw, so the results list holds just
                        // the anchors that completed.
                        _anchorCompareResult.AnchorCompareResultObj.Add(_tempAnchorCompareResult);
                    }
                    catch (Exception ex)
                    {
                        // Each failing anchor is logged and shows its own message box, so several
                        // failures produce several boxes before the report is built.
                        Log.WriteLog("Error while calculating compare anchor in GeneratePDFforAnchorComparison. " + ex.Message, LogType.Error);
                        WPFMessageBox.Show(LocalizedText.Error, LocalizedText.CompareAnchorReportError, WPFMessageBoxButtons.Ok);
                    }
                    // Incremented after the catch so that the loop moves on even when the current
                    // anchor threw.
                    _index++;
                }

                // Four output names are prepared in advance, each a new GUID under ReportPath, so
                // files from earlier runs are not overwritten. The merged path is replaced by the
                // value MergePDFs returns.
                string mergedPDF = Path.Combine(ReportPath, Guid.NewGuid().ToString() + ".pdf");
                string outDocMechanicalPDFPath = Path.Combine(ReportPath, Guid.NewGuid().ToString() + ".pdf");
                string outDocConcretePDFPath = Path.Combine(ReportPath, Guid.NewGuid().ToString() + ".pdf");
                string AttachedDocConcMechPDFPath = Path.Combine(ReportPath, Guid.NewGuid().ToString() + ".pdf");

                // Ordered list of files to merge. The comparison report goes first, then the
                // per-design reports in listSODM order.
                List<String> outDocList = new List<String>();

                // Export failures of the per-design reports are only logged, and the comparison
                // report is still produced afterwards.
                try
                {
                    
                        // Per-design reports are exported by position in listSODM, not by anchor
                        // group: index 0, 1 and 2 go to the three prepared paths. Entries beyond
                        // the third are not exported.
                        if (listSODM.Count > 0)
                        {
                            if (listSODM[0] != null)
                            {
                                // Each report is disposed when its block ends. The exported file
                                // on disk is what remains.
                                using (SoffitOfDeckMemberXtraReport reportSODM = new SoffitOfDeckMemberXtraReport())
                                {
                                    // The data source binds one business object, so each report
                                    // describes exactly one anchor design.
                                    ObjectDataSource dataSourceSODM = new ObjectDataSource();
                                    dataSourceSODM.Constructor = new ObjectConstructorInfo();
                                    dataSourceSODM.DataSource = listSODM[0];
                                    reportSODM.DataSource = dataSourceSODM;

                                    DevExpress.XtraPrinting.PdfExportOptions exportOptions = reportSODM.ExportOptions.Pdf;
                                    // Images are kept as they are instead of being converted to
                                    // JPEG.
                                    exportOptions.ConvertImagesToJpeg = false;
                                    exportOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Highest;
                                    // Validate returns conflicts between the export options. If
                                    // any exist, the file is not written and the messages go only
                                    // to the console.
                                    IList<string> errors = exportOptions.Validate();
                                    if (errors.Count > 0)
                                    {
                                        Console.WriteLine(string.Join(Environment.NewLine, errors));
                                    }
                                    else
                                    {
                                        reportSODM.ExportToPdf(outDocMechanicalPDFPath, exportOptions);
                                    }
                                }
                            }
                            // Same export as above for the second queued design, which goes to the
                            // second prepared path.
                            if (listSODM.Count > 1 && listSODM[1] != null)
                            {
                                using (SoffitOfDeckMemberXtraReport reportSODM = new SoffitOfDeckMemberXtraReport())
                                {
                                    ObjectDataSource dataSourceSODM = new ObjectDataSource();
                                    dataSourceSODM.Constructor = new ObjectConstructorInfo();
                                    dataSourceSODM.DataSource = listSODM[1];
                                    reportSODM.DataSource = dataSourceSODM;

                                    DevExpress.XtraPrinting.PdfExportOptions exportOptions = reportSODM.ExportOptions.Pdf;
                                    exportOptions.ConvertImagesToJpeg = false;
                                    exportOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Highest;
                                    IList<string> errors = exportOptions.Validate();
                                    if (errors.Count > 0)
                                    {
                                        Console.WriteLine(string.Join(Environment.NewLine, errors));
                                    }
                                    else
                                    {
                                        reportSODM.ExportToPdf(outDocConcretePDFPath, exportOptions);
                                    }
                                }
                            }
                            // Same export for the third queued design, which goes to the third
                            // prepared path.
                            if (listSODM.Count > 2 && listSODM[2] != null)
                            {
                                using (SoffitOfDeckMemberXtraReport reportSODM = new SoffitOfDeckMemberXtraReport())
                                {
                                    ObjectDataSource dataSourceSODM = new ObjectDataSource();
                                    dataSourceSODM.Constructor = new ObjectConstructorInfo();
                                    dataSourceSODM.DataSource = listSODM[2];
                                    reportSODM.DataSource = dataSourceSODM;

                                    DevExpress.XtraPrinting.PdfExportOptions exportOptions = reportSODM.ExportOptions.Pdf;
                                    exportOptions.ConvertImagesToJpeg = false;
                                    exportOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Highest;
                                    IList<string> errors = exportOptions.Validate();
                                    if (errors.Count > 0)
                                    {
                                        Console.WriteLine(string.Join(Environment.NewLine, errors));
                                    }
                                    else
                                    {
                                        reportSODM.ExportToPdf(AttachedDocConcMechPDFPath, exportOptions);
                                    }
                                }
                            }
                        }
                    
                }
                catch (Exception ex)
                {
                    // Logged only. No message box is shown, and execution continues to the
                    // comparison report.
                    Log.WriteLog("Error while creating compare reports - GeneratePDFforAnchorComparison() " + ex.Message, LogType.Error);
                }
                // The comparison tables are built from all result entries before the list is
                // trimmed below, so every anchor still appears in them.
                XRTable _compareAnchorDataTable = CreateCompareDataTable(_anchorCompareResult.AnchorCompareResultObj);
                XRTable _compareGraphData = BuildGraphData(_anchorCompareResult.AnchorCompareResultObj);
                XRTable _footerNotes = GetFooterNotes();

                // The comparison report is produced only when at least one anchor completed the
                // calculation loop.
                if (_compareAnchorDataTable != null && _anchorCompareResult != null && _anchorCompareResult.AnchorCompareResultObj.Count > 0)
                {
                    if (_anchorCompareResult.AnchorCompareResultObj.Count > 1)
                    {
                        // Leaves only the first entry in the list used as the report's data
                        // source. For example, 3 entries give RemoveRange(1, 2), which leaves 1,
                        // so the report body is bound to a single record while the tables carry
                        // all anchors.
                        _anchorCompareResult.AnchorCompareResultObj.RemoveRange(1, _anchorCompareResult.AnchorCompareResultObj.Count - 1);
                    }
                    // The report receives the prepared data table, graph table and footer notes
                    // through its constructor, and the trimmed list is bound as its data source.
                    using (CBPMultipleAnchorsCompareXtraReport report = new CBPMultipleAnchorsCompareXtraReport(_compareAnchorDataTable, _compareGraphData, _footerNotes))
                    {
                        ObjectDataSource dataSource = new ObjectDataSource();
                        dataSource.Constructor = new ObjectConstructorInfo();
                        dataSource.DataSource = _anchorCompareResult.AnchorCompareResultObj;
                        report.DataSource = dataSource;

                        // A fresh GUID file name for the comparison report. The path is logged so
                        // the generated file can be located.
                        string destinationFilePath = Path.Combine(ReportPath, Guid.NewGuid().ToString() + ".pdf");
                        Log.WriteLog("Compare anchor PDF file path: " + destinationFilePath, LogType.Info);

                        DevExpress.XtraPrinting.PdfExportOptions exportOptions = report.ExportOptions.Pdf;
                        exportOptions.ConvertImagesToJpeg = false;
                        exportOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Highest;
                        // PDF document metadata. Application is set to the app settings folder and
                        // Producer to the current Windows user name.
                        exportOptions.DocumentOptions.Application = Globals.Default.AppSettingsFolder;
                        exportOptions.DocumentOptions.Author = "CONTOSO DESIGN TOOLS";
                        exportOptions.DocumentOptions.Keywords = "CONTOSO, Reporting, PDF";
                        exportOptions.DocumentOptions.Producer = Environment.UserName.ToString();
                        exportOptions.DocumentOptions.Subject = "CONTOSO DESIGN ASSIST";
                        exportOptions.DocumentOptions.Title = "CONTOSO DESIGN ASSIST";
                        // If the options fail validation, nothing is merged or opened and listSODM
                        // keeps its entries.
                        IList<string> errors = exportOptions.Validate();
                        if (errors.Count > 0)
                        {
                            Console.WriteLine(string.Join(Environment.NewLine, errors));
                        }
                        else
                        {
                            report.ExportToPdf(destinationFilePath, exportOptions);
                            // Only after a successful export is the comparison report added first
                            // to the merge list.
                            outDocList.Add(destinationFilePath);

                            // Adds per-design paths under the same index and null conditions that
                            // governed their export, which keeps merge order aligned with
                            // listSODM.
                            if(listSODM.Count > 0)
                            { 
                                if(listSODM[0] != null)
                                { 
                                   outDocList.Add(outDocMechanicalPDFPath);
                                }
                                if(listSODM.Count > 1 && listSODM[1] != null)
                                { 
                                   outDocList.Add(outDocConcretePDFPath);
                                }
                                if(listSODM.Count > 2)
                                { 
                                    if(listSODM[2] != null)
                                    {
                                        outDocList.Add(AttachedDocConcMechPDFPath);
                                    }
                                }
                            }
                            //merge pdfs into one
                            mergedPDF = Utilities.MergePDFs(outDocList, "");
                            // Opens the single merged PDF for the user.
                            OpenDocumentContainerPDF(mergedPDF);

                            // Cleared only after the merge list has been built from listSODM,
                            // because that step reads its indices.
                            listSODM.Clear();
                        }
                    }
                }

                #region -- Save compare anchor design details to database --

                // The comparison record and analytics request are created once and reused for
                // every selected anchor, with their fields overwritten on each pass.
                CompareAnchorDetails compareAnchor = new CompareAnchorDetails();
                DesignAnalyticsRequest _analyticsData = new DesignAnalyticsRequest();
                Shared.Helpers.SerializeObjectToXML.Repository _serializationRepository = new Shared.Helpers.SerializeObjectToXML.Repository();
                // Temporary folder for the serialised design file, created under the app settings
                // folder if it is missing.
                string filePath_1 = Globals.Default.AppSettingsFolderPath + "\\" + "TempDA";
                string temporaryFilePath_1 = String.Empty;
                if (!Directory.Exists(filePath_1))
                {
                    Directory.CreateDirectory(filePath_1);
                }

                temporaryFilePath_1 = filePath_1;
                // One GUID file name is generated here and reused on every pass below.
                string alphaGUIDFileName = System.Guid.NewGuid().ToString();
                // A single CompareID is shared by every anchor row and analytics request of this
                // comparison, which links them together.
                compareAnchor.CompareID = Guid.NewGuid().ToString();

                if (compareAnchor.CompareID != null)
                {
                    // The design file is serialised and the analytics are sent once per selected
                    // anchor, including anchors that failed in the calculation loop. Every pass
                    // writes to the same .tormerex file name.
                    for (int k = 0; k < SelectedAnchorsLst.Count; k++)
                    {
                        // Start Analytics updation for Design Preset from project

                        SoffitOfDeckMemberBusinessObject _soffitOfDeckBO = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject;
                        // Serialises the current soffit design with the selected preset and design
                        // name. The returned string is later sent, as bytes, in the analytics
                        // request.
                        string designfile = _serializationRepository.Save(_soffitOfDeckBO, Path.Combine(new string[] { Path.Combine(temporaryFilePath_1, alphaGUIDFileName + ".tormerex") }), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, "Project");

                        string _designOwnerEmail = _soffitOfDeckBO.Email;

                        // The analytics request takes the design file's id, content, dates and
                        // name, a fixed trigger point and application name, and this comparison's
                        // CompareID.
                        _analyticsData.DesignFileId = _soffitOfDeckBO.FileUniqueID;
                        _analyticsData.DesignFile = Encoding.Default.GetBytes(designfile);
                        _analyticsData.CreatedOn = ConvertData(_soffitOfDeckBO.FileCreatedDate);
                        _analyticsData.UpdatedOn = ConvertData(_soffitOfDeckBO.FileUpdatedDate);
                        _analyticsData.DesignFileName = _soffitOfDeckBO.DesignName;
                        _analyticsData.TriggerPoint = 4;
                        _analyticsData.ApplicationName = "PDA";
                        _analyticsData.CompareID = compareAnchor.CompareID;

                        //COUNTRY CODE  
                        _analyticsData.DesignLanguage = Globals.Default.CurrentCulture.ToString();

                        // A design owner email containing the marker text marks the request as
                        // testing, with IsRead 2 and an empty analytics id. A null email throws
                        // here, and the outer catch ends the loop, so the remaining anchors are
                        // not recorded.
                        if (_designOwnerEmail.ToLower().Contains("examplevendor"))
                        {
                            _analyticsData.IsTesting = true;
                            _analyticsData.IsRead = 2;
                            _analyticsData.FileAnalyticsID = string.Empty;
                        }
                        else
                        {
                            // For other owners, IsRead is 1 when AssignSODMRequest returns true
                            // and 0 otherwise.
                            if (AssignSODMRequest(_soffitOfDeckBO, _analyticsData) == true)
                            {
                                _analyticsData.IsRead = 1;
                            }
                            else
                            {
                                _analyticsData.IsRead = 0;
                            }
                        }

                        // End Analytics updation for Design Preset from project

                        compareAnchor.AnchorBrandId = SelectedAnchorsLst[k].AnchorBrandId;
                        // Descriptive fields are copied straight from the selected anchor,
                        // including anchors that failed the calculation loop.
                        compareAnchor.AnchorBrandName = SelectedAnchorsLst[k].AnchorBrand;

                        compareAnchor.AnchorFamilyID = SelectedAnchorsLst[k].AnchorFamilyId;
                        compareAnchor.AnchorFamilyName = SelectedAnchorsLst[k].AnchorFamily;

                        compareAnchor.AnchorGroupId = SelectedAnchorsLst[k].AnchorGroupId;
                        compareAnchor.AnchorGroupName = SelectedAnchorsLst[k].AnchorGroup;

                        compareAnchor.AnchorTypeID = SelectedAnchorsLst[k].AnchorTypeId;
                        compareAnchor.AnchorTypeName = SelectedAnchorsLst[k].AnchorType;

                        compareAnchor.AnchorDisplaySize = SelectedAnchorsLst[k].AnchorDisplaySize;
                        compareAnchor.Diameter = SelectedAnchorsLst[k].Diameter;
                        // An embedment that cannot be parsed throws here. The outer catch then
                        // stops recording for this and all later anchors.
                        compareAnchor.Embedment = double.Parse(SelectedAnchorsLst[k].Embedment);

                        // Same family rule as in the calculation loop: the four bolt families use
                        // A_Hmin, all others use Hmin.
                        if (SelectedAnchorsLst[k].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Headed ||
                            SelectedAnchorsLst[k].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Threaded || 
                            SelectedAnchorsLst[k].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Deformed ||
                            SelectedAnchorsLst[k].AnchorFamilyId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                            {
                                compareAnchor.Hmin = SelectedAnchorsLst[k].A_Hmin;
                            }
                            else
                            {
                                compareAnchor.Hmin = SelectedAnchorsLst[k].Hmin;
                            }

                        // Cast-in-place anchors take Cmin and Smin from the shared
                        // selectedCIPAanchorForce field, with a missing value becoming 0. Other
                        // groups use the anchor's own catalogue values.
                        if (SelectedAnchorsLst[k].AnchorGroupId == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.AnchorGroups.CastInPlace)
                        {
                            compareAnchor.Cmin = selectedCIPAanchorForce.A_Cmin.GetValueOrDefault();
                            compareAnchor.Smin = selectedCIPAanchorForce.A_Smin.GetValueOrDefault();
                        }
                        else
                        {
                            compareAnchor.Cmin = SelectedAnchorsLst[k].Cmin;
                            compareAnchor.Smin = SelectedAnchorsLst[k].Smin;
                        }

                        // Each anchor first gets its detail row inserted and then triggers one
                        // analytics send, in that order.
                        InsertAnchorDetails(compareAnchor);
                        SendDesignAnalyticsData(_analyticsData);
                    }
                }
                else
                {
                    Log.WriteLog("CompareID not generated", LogType.Error);
                }
                #endregion
                
            }
            catch (Exception ex)
            {
                // The outer catch logs with the exception attached and shows its message in a
                // report-generation error box.
                Log.WriteLog("Error while genarating design pdf for GeneratePDFforAnchorComparison:", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), WPFMessageBoxButtons.Ok);
            }
        }

    }
}
