/*
 * Builds the anchor comparison report for the current rectangular slab design and then records the
 * comparison for analytics. For each selected anchor, the method fills a force set from the
 * design, runs the calculation for the anchor's group, and collects two things: a comparison row
 * and a per-anchor report object appended to the shared listRectangularSlab. The first three
 * report objects are exported as separate design PDFs. The comparison report is exported from the
 * rows, and all files are merged and opened. After that, one CompareID is made for the run, and
 * for every selected anchor the anchor details are inserted and the serialized design is sent as
 * analytics. A failure in one anchor is caught per anchor and the loop goes on, while a missing
 * adhesive hole condition returns from the whole method.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using BusinessObjects.BusinessObjects;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Mvvm;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.DataAccess;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DevExpress.XtraPrinting;
using System.Collections;
using DevExpress.XtraReports.UI;
using DALRONO.TORMEREX.UIPresentation.Reports.CBP;
using System.ComponentModel;
using System.Windows.Controls;
using System.Text;
using DALRONO.TORMEREX.Shared.Utility;


namespace
DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    /// <summary>
    /// Business Logic for Anchor Calculation
    /// </summary>
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        // Catalogue IDs the comparison branches on: AnchorGroup, AnchorBrand (the brand whose
        // products the PDA build leaves out) and the headed cast-in families (20 and 36, as the
        // base-mounted report's headed-bolt rule reads them).
        private enum Group { MECHANICAL_ANCHORS = 1, ADHESIVE_ANCHORS = 2, CAST_IN_PLACE_ANCHORS = 3 }
        private enum Brand { Hilti = 3 }
        private enum Family { HeadedBolt = 20, HeadedStud = 36, HeadedBoltBCorD = 20, HeadedBoltParallelFlangeChannel = 36 }
        // The European design methods (CEN/TS 1992-4 and EN 1992-4).
        private const int CSEN = BusinessObject.DesignMethod.CEN, CSEN_StatusQuo = BusinessObject.DesignMethod.EN1992_4;

        /// <summary>
        /// Generate PDF for CBP Anchor Comparison
        /// </summary>
        /// <param name="SelectedAnchorsLst">Anchors to compare</param>
        private void GeneratePDFforAnchorComparisonCBP(List<AnchorData> SelectedAnchorsLst)
        {
            // The outer try catches anything not handled by the inner catches, including failures
            // in the comparison export, the merge and the analytics loop, and ends in the dialog
            // at the bottom of the method.
            try
            {
                // Start marker in the log; the per-anchor errors, the export path and the final
                // error are logged further on.
                Log.WriteLog("Generate report for GeneratePDFforAnchorComparison has started", LogType.Information);
                // Stays empty unless the merge runs; it then holds the path of the merged PDF that
                // is opened.
                string filename = string.Empty;
                // Collects one comparison row for each anchor that finished without an exception;
                // the list feeds the comparison table, the graph and the comparison report's data
                // source.
                CompareAnchorResult SelectedAnchors = new CompareAnchorResult
                {
                    AnchorCompareResultObj = new List<AnchorCompareResultObject>()
                };
                CompetitorCalculationResult CompetitorCalculationResultObject = new CompetitorCalculationResult();

                AnchorCompareResultObject AnchorCalculationResultObject = new AnchorCompareResultObject();
                List<int> ListOfAnchorGroup = new List<int>();

                // Anchors are handled in selection order. That order decides the order in which
                // report objects are appended to listRectangularSlab, and so which anchor goes
                // into report files 1, 2 and 3. It also decides which anchor sets each global
                // footer flag last.
                for (int i = 0; i < SelectedAnchorsLst.Count; i++)
                {
                    // The inner try isolates each anchor. An exception logs, shows one dialog and
                    // skips adding this anchor's row, then the loop moves on. Anything already
                    // appended to listRectangularSlab before the exception stays in the list.
                    try
                    {
                        // A fresh row for each anchor. It is added to the comparison list only at
                        // the end of this try, so a half-filled row never reaches the report.
                        var obj = new AnchorCompareResultObject();

                        // The group ID picks one of three branches. An anchor whose group ID is
                        // not 1, 2 or 3 matches none of them, and its row is still added holding
                        // only default values.
                        if (SelectedAnchorsLst[i].AnchorGroupId == Convert.ToInt32(Group.MECHANICAL_ANCHORS))
                        {
                            #region Mechanical Anchor

                                AnchorForce mechanicalAnchorForce = new AnchorForce();
                                // The design singleton is cloned so this anchor's calculation
                                // cannot change the design the user is editing.
                                RectangularSlabBusinessObject rectangularSlabBusinessObject = ObjectCopier.Clone(RectangularSlab.Instance._rectangularSlabBusinessObject);

                                mechanicalAnchorForce = ObjectCopier.Clone(mechanicalAnchorForce);
                                // The force object is filled from the current design's variables
                                // before the anchor calculation reads it.
                                rectangularSlab.AssignVariablesForCalculation(mechanicalAnchorForce);

                                // Each calculation gets its own copy of the prepared forces, so
                                // one anchor's results do not carry into the next.
                                AnchorForce selectedAanchorForce = ObjectCopier.Clone(mechanicalAnchorForce);
                                // The calculation runs before the row is filled, because the row
                                // is built from the anchor's result fields (the OutputValue texts
                                // and the graph lists) read below.
                                CalculateMechanicalData(SelectedAnchorsLst[i], selectedAanchorForce);

                                // Design name and date come from the live design singleton, not
                                // from the clone, so every row in one run shows the same design.
                                obj.DesignName = RectangularSlab.Instance._rectangularSlabBusinessObject.DesignName;
                                obj.DesignDate = RectangularSlab.Instance._rectangularSlabBusinessObject.DesignDate;
                                // The name cell holds brand and family on two lines, joined by the
                                // platform's line break.
                                obj.AnchorNameWithBrand = SelectedAnchorsLst[i].AnchorBrand + Environment.NewLine + SelectedAnchorsLst[i].AnchorFamily;
                                // AnchorName is the family alone, without the brand.
                                obj.AnchorName = SelectedAnchorsLst[i].AnchorFamily;
                                // The anchor type is what the row shows as its material.
                                obj.AnchorMaterial = SelectedAnchorsLst[i].AnchorType;
                                obj.AnchorDisplaySize = SelectedAnchorsLst[i].AnchorDisplaySize;
                                obj.Diameter = SelectedAnchorsLst[i].Diameter;
                                // Embedment is held as text on the anchor and parsed with the
                                // current culture. Text that does not parse throws, and the
                                // per-anchor catch drops this anchor's row.
                                obj.Embedment = double.Parse(SelectedAnchorsLst[i].Embedment);
                                // For mechanical anchors, Hmin, Cmin and Smin are taken straight
                                // from the catalogue entry, unlike the cast-in branch.
                                obj.Hmin = SelectedAnchorsLst[i].Hmin;
                                obj.Cmin = SelectedAnchorsLst[i].Cmin;
                                obj.Smin = SelectedAnchorsLst[i].Smin;
                                // Tension utilization arrives as display text such as "85%". The
                                // trailing percent signs are trimmed and the rest is parsed with
                                // the current culture, so "85%" becomes 85. Text that is empty
                                // after trimming becomes PositiveInfinity instead of 0, so an
                                // anchor without a result never looks like it has spare capacity.
                                // Text that is not a number throws, and the per-anchor catch below
                                // handles it.
                                obj.TensionUtilizitaion = SelectedAnchorsLst[i].OutputValue1.TrimEnd('%') != "" ? double.Parse(SelectedAnchorsLst[i].OutputValue1.TrimEnd('%')) : double.PositiveInfinity;
                                // Same rule as tension: "40%" becomes 40, and an empty value
                                // becomes PositiveInfinity.
                                obj.ShearUtilizitaion = SelectedAnchorsLst[i].OutputValue2.TrimEnd('%') != "" ? double.Parse(SelectedAnchorsLst[i].OutputValue2.TrimEnd('%')) : double.PositiveInfinity;
                                // Same rule for the combined utilization.
                                obj.CombinationUtilizitaion = SelectedAnchorsLst[i].OutputValue3.TrimEnd('%') != "" ? double.Parse(SelectedAnchorsLst[i].OutputValue3.TrimEnd('%')) : double.PositiveInfinity;
                                // True only when the anchor's brand ID equals 3, the one value of
                                // the Brand enum.
                                obj.IsHiltiAnchorSelected = SelectedAnchorsLst[i].AnchorBrandId == Convert.ToInt32(Brand.Hilti);
                                // This footer flag is global. When several mechanical anchors are
                                // compared, the last one processed decides it.
                                Globals.Default.IsHiltiFooteronCoverPage1 = obj.IsHiltiAnchorSelected;

                                // Approval, issue date and image are filled only when the anchor
                                // has mechanical extra properties. Otherwise they stay unset, and
                                // the per-anchor report below gets a null image.
                                if (SelectedAnchorsLst[i].MechanicalAdditionalProperties != null)
                                {
                                    // The approval text is the organization abbreviation and the
                                    // approval value joined by one space; "ABC" and "12/345" give
                                    // "ABC 12/345".
                                    obj.Approval = SelectedAnchorsLst[i].MechanicalAdditionalProperties.OrganizationAbbreviation + " " + SelectedAnchorsLst[i].MechanicalAdditionalProperties.Approval;
                                    // Mechanical anchors take the approval start date as the issue
                                    // date.
                                    obj.Issued = SelectedAnchorsLst[i].MechanicalAdditionalProperties.ApprovalStartDate;
                                    obj.AnchorImageId = SelectedAnchorsLst[i].MechanicalAdditionalProperties.ImageId;
                                    // The image is looked up by its ID. If the first table of the
                                    // result has no row, the row access below throws and the
                                    // per-anchor catch handles it.
                                    var dr = LoadLookupValues.GetImageFromId(obj.AnchorImageId);
                                    // Only the first row of the lookup result is read for the
                                    // image bytes.
                                    obj.AnchorImage = (byte[])dr.Tables[0].Rows[0]["Image"];
                                }
                                // Builds the per-anchor report object for this anchor. It gets the
                                // same image bytes as the comparison row, so both reports show one
                                // picture.
                                RectangularSlabBusinessObject selectedAnchorReport = GetBusinessObjectforAttahedReport(SelectedAnchorsLst[i]);
                                selectedAnchorReport.SelectedAnchor.Image = obj.AnchorImage;
                                // The per-anchor report carries the calculated forces as its
                                // calculation result.
                                selectedAnchorReport.CalculationResult = selectedMechanicalAanchorForce;
                                // listRectangularSlab is shared with the export section below,
                                // which reads its entries at index 0 to 2.
                                listRectangularSlab.Add(selectedAnchorReport);
                                // Warnings and remarks for this anchor's report are worked out
                                // from its report object.
                                WarningsandRemarksforReport.WarningsandRemarksforCBP(selectedAnchorReport);
                                // Takes the highest tension utilization among the graph points. A
                                // null or empty list gives 0.
                                double maximumTensionUtilization = SelectedAnchorsLst[i].TensionGraphdataProperties?.Count > 0 ? SelectedAnchorsLst[i].TensionGraphdataProperties.Max(t => t.Utilization) : 0;
                                // Shear uses the same rule: the highest shear utilization among
                                // the graph points, or 0 when there are none.
                                double maximumShearUtilization = SelectedAnchorsLst[i].ShearGraphdataProperties?.Count > 0 ? SelectedAnchorsLst[i].ShearGraphdataProperties.Max(t => t.Utilization) : 0;
                                // If several points share the maximum, each one overwrites the
                                // previous, so the last match supplies the capacity and design
                                // proof. With utilizations 0.4, 0.9, 0.9, the values come from the
                                // third point. The equality test only matches because the maximum
                                // was taken from this same list.
                                foreach (var GraphData in SelectedAnchorsLst[i].TensionGraphdataProperties)
                                {
                                    if (GraphData.Utilization == maximumTensionUtilization)
                                    {
                                        // Capacity and design proof are taken from the same graph
                                        // point, so the pair in a row always belongs to one point.
                                        obj.TensionCapacity = GraphData.Capacity;
                                        obj.TensionDesignProof = GraphData.DesignProof;
                                    }
                                }

                                // Shear follows the same rule, and the last point equal to the
                                // maximum wins.
                                foreach (var GraphData in SelectedAnchorsLst[i].ShearGraphdataProperties)
                                {
                                    if (GraphData.Utilization == maximumShearUtilization)
                                    {
                                        obj.ShearCapacity = GraphData.Capacity;
                                        obj.ShearDesignProof = GraphData.DesignProof;
                                    }
                                }
                            #endregion Mechanical Anchor
                        }
                        else if (SelectedAnchorsLst[i].AnchorGroupId == Convert.ToInt32(Group.ADHESIVE_ANCHORS))
                        {
                            #region Adhesive Anchor
                                AnchorForce adhesiveAnchorForce = new AnchorForce();
                                RectangularSlabBusinessObject rectangularSlabBusinessObject = ObjectCopier.Clone(RectangularSlab.Instance._rectangularSlabBusinessObject);

                                adhesiveAnchorForce = ObjectCopier.Clone(adhesiveAnchorForce);
                                // As in the mechanical branch, the force set is filled from the
                                // design before a private copy goes to the calculation.
                                rectangularSlab.AssignVariablesForCalculation(adhesiveAnchorForce);

                                AnchorForce selectedAanchorForce = ObjectCopier.Clone(adhesiveAnchorForce);
                                // The adhesive calculation gets its own copy, so results from an
                                // earlier anchor in the run cannot leak into this one.
                                CalculateAdhesiveData(SelectedAnchorsLst[i], selectedAanchorForce);

                                // Design name and date again come from the live design singleton.
                                obj.DesignName = RectangularSlab.Instance._rectangularSlabBusinessObject.DesignName;
                                obj.DesignDate = RectangularSlab.Instance._rectangularSlabBusinessObject.DesignDate;
                                obj.AnchorNameWithBrand = SelectedAnchorsLst[i].AnchorBrand + Environment.NewLine + SelectedAnchorsLst[i].AnchorFamily;
                                obj.AnchorName = SelectedAnchorsLst[i].AnchorFamily;
                                obj.AnchorMaterial = SelectedAnchorsLst[i].AnchorType;
                                obj.AnchorDisplaySize = SelectedAnchorsLst[i].AnchorDisplaySize;
                                obj.Diameter = SelectedAnchorsLst[i].Diameter;
                                // Same culture-dependent parse as in the mechanical branch; a
                                // failure drops only this anchor's row.
                                obj.Embedment = double.Parse(SelectedAnchorsLst[i].Embedment);
                                obj.Hmin = SelectedAnchorsLst[i].Hmin;
                                obj.Cmin = SelectedAnchorsLst[i].Cmin;
                                obj.Smin = SelectedAnchorsLst[i].Smin;
                                // Utilization texts follow the same trim-and-parse rule as the
                                // mechanical branch, with PositiveInfinity for empty text.
                                obj.TensionUtilizitaion = SelectedAnchorsLst[i].OutputValue1.TrimEnd('%') != "" ? double.Parse(SelectedAnchorsLst[i].OutputValue1.TrimEnd('%')) : double.PositiveInfinity;
                                obj.ShearUtilizitaion = SelectedAnchorsLst[i].OutputValue2.TrimEnd('%') != "" ? double.Parse(SelectedAnchorsLst[i].OutputValue2.TrimEnd('%')) : double.PositiveInfinity;
                                obj.CombinationUtilizitaion = SelectedAnchorsLst[i].OutputValue3.TrimEnd('%') != "" ? double.Parse(SelectedAnchorsLst[i].OutputValue3.TrimEnd('%')) : double.PositiveInfinity;
                                obj.IsHiltiAnchorSelected = SelectedAnchorsLst[i].AnchorBrandId == Convert.ToInt32(Brand.Hilti);
                                // Each anchor group has its own global footer flag. The last
                                // adhesive anchor processed sets this one.
                                Globals.Default.IsHiltiFooteronCoverPage2 = obj.IsHiltiAnchorSelected;

                                if (SelectedAnchorsLst[i].AdhesiveAdditionalPropertiesList.Count != 0)
                                {
                                    // Adhesive approval data depends on the hole condition chosen
                                    // in the design. Only the first entry for that condition is
                                    // used.
                                    if (SelectedAnchorsLst[i].AdhesiveAdditionalPropertiesList.Where(x => x.HoleConditionID == Convert.ToInt32(RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHoleCondition.Value)).Count() > 0)
                                    {
                                        // The anchor's AdhesiveAdditionalProperties is overwritten
                                        // with the first entry for the design's hole condition.
                                        // The change stays on the caller's AnchorData object after
                                        // the method returns.
                                        SelectedAnchorsLst[i].AdhesiveAdditionalProperties = SelectedAnchorsLst[i].AdhesiveAdditionalPropertiesList.Where(x => x.HoleConditionID == Convert.ToInt32(RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHoleCondition.Value)).First();
                                        obj.Approval = SelectedAnchorsLst[i].AdhesiveAdditionalProperties.OrganizationAbbreviation + " " + SelectedAnchorsLst[i].AdhesiveAdditionalProperties.Approval;
                                        // Adhesive anchors, like mechanical ones, use the approval
                                        // start date as the issue date.
                                        obj.Issued = SelectedAnchorsLst[i].AdhesiveAdditionalProperties.ApprovalStartDate;
                                        obj.AnchorImageId = SelectedAnchorsLst[i].AdhesiveAdditionalProperties.ImageId;
                                        var dr = LoadLookupValues.GetImageFromId(obj.AnchorImageId);
                                        // Same image rule as the mechanical branch: the first row
                                        // of the lookup result supplies the bytes.
                                        obj.AnchorImage = (byte[])dr.Tables[0].Rows[0]["Image"];
                                    }
                                    else
                                    {
                                        // The message is shown before the return so the user sees
                                        // why no report opens. Report objects already appended for
                                        // earlier anchors stay in listRectangularSlab.
                                        CustomControls.WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationHoleConditionError, CustomControls.WPFMessageBoxButtons.OK);
                                        // This return leaves the whole method, not just this
                                        // anchor. No comparison PDF, per-anchor PDFs or analytics
                                        // are produced for any anchor.
                                        return;
                                    }
                                }
                                else
                                {
                                    CustomControls.WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationHoleConditionError, CustomControls.WPFMessageBoxButtons.OK);
                                    // An anchor with no adhesive property entries stops the whole
                                    // run in the same way as a missing hole condition.
                                    return;
                                }
                                RectangularSlabBusinessObject selectedAnchorReport = GetBusinessObjectforAttahedReport(SelectedAnchorsLst[i]);
                                // The per-anchor report shows the image chosen for this hole
                                // condition.
                                selectedAnchorReport.SelectedAnchor.Image = obj.AnchorImage;
                                selectedAnchorReport.CalculationResult = selectedAdhesiveAanchorForce;
                                listRectangularSlab.Add(selectedAnchorReport);
                                // Warnings and remarks are set from the adhesive report object in
                                // the same way as for the other groups.
                                WarningsandRemarksforReport.WarningsandRemarksforCBP(selectedAnchorReport);

                                // Highest graph utilizations for tension and shear, or 0 for a
                                // null or empty list, as in the mechanical branch.
                                double maximumTensionUtilization = SelectedAnchorsLst[i].TensionGraphdataProperties?.Count > 0 ? SelectedAnchorsLst[i].TensionGraphdataProperties.Max(t => t.Utilization) : 0;
                                double maximumShearUtilization = SelectedAnchorsLst[i].ShearGraphdataProperties?.Count > 0 ? SelectedAnchorsLst[i].ShearGraphdataProperties.Max(t => t.Utilization) : 0;
                                // The last point equal to the maximum supplies the tension
                                // capacity and design proof.
                                foreach (var GraphData in SelectedAnchorsLst[i].TensionGraphdataProperties)
                                {
                                    if (GraphData.Utilization == maximumTensionUtilization)
                                    {
                                        obj.TensionCapacity = GraphData.Capacity;
                                        obj.TensionDesignProof = GraphData.DesignProof;
                                    }
                                }

                                // Shear uses the same last-match rule.
                                foreach (var GraphData in SelectedAnchorsLst[i].ShearGraphdataProperties)
                                {
                                    if (GraphData.Utilization == maximumShearUtilization)
                                    {
                                        obj.ShearCapacity = GraphData.Capacity;
                                        obj.ShearDesignProof = GraphData.DesignProof;
                                    }
                                }
                            #endregion Adhesive Anchor
                        }
                        else if (SelectedAnchorsLst[i].AnchorGroupId == Convert.ToInt32(Group.CAST_IN_PLACE_ANCHORS))
                        {
                            #region CIP Anchor
                                AnchorForce cipAnchorForce = new AnchorForce();
                                RectangularSlabBusinessObject rectangularSlabBusinessObject = ObjectCopier.Clone(RectangularSlab.Instance._rectangularSlabBusinessObject);

                                cipAnchorForce = ObjectCopier.Clone(cipAnchorForce);
                                // The cast-in force set is filled from the design in the same way
                                // before it is copied.
                                rectangularSlab.AssignVariablesForCalculation(cipAnchorForce);

                                // This copy is the one handed to whichever cast-in calculation the
                                // family selects below.
                                AnchorForce selectedAanchorForce = ObjectCopier.Clone(cipAnchorForce);

                                // Headed bolts, headed studs and channel-type headed bolts use the
                                // bolt calculation. Every other cast-in family uses the general
                                // one.
                                if (SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedBolt) || SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedStud)||
                                    SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedBoltBCorD) || SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedBoltParallelFlangeChannel))
                                {
                                    // The family check compares against the Family values, which
                                    // come to IDs 20 and 36.
                                    CalculateCIPBoltsData(SelectedAnchorsLst[i], selectedAanchorForce);
                                }
                                else
                                {
                                    CalculateCIPData(SelectedAnchorsLst[i], selectedAanchorForce);
                                }

                                // Row header fields are filled as in the other groups.
                                obj.DesignName = RectangularSlab.Instance._rectangularSlabBusinessObject.DesignName;
                                obj.DesignDate = RectangularSlab.Instance._rectangularSlabBusinessObject.DesignDate;
                                obj.AnchorNameWithBrand = SelectedAnchorsLst[i].AnchorBrand + Environment.NewLine + SelectedAnchorsLst[i].AnchorFamily;
                                obj.AnchorName = SelectedAnchorsLst[i].AnchorFamily;
                                obj.AnchorMaterial = SelectedAnchorsLst[i].AnchorType;
                                obj.AnchorDisplaySize = SelectedAnchorsLst[i].AnchorDisplaySize;
                                obj.Diameter = SelectedAnchorsLst[i].Diameter;
                                // Same parse of the embedment text; a failure drops this row only.
                                obj.Embedment = double.Parse(SelectedAnchorsLst[i].Embedment);
                                // For cast-in anchors, Hmin depends on the family. Headed families
                                // use A_Hmin; the others use Hmin.
                                obj.Hmin = SelectedAnchorsLst[i].A_Hmin;
                                if (SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedBolt) || SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedStud)
                                    || SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedBoltBCorD) || SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedBoltParallelFlangeChannel))
                                {
                                    obj.Hmin = SelectedAnchorsLst[i].A_Hmin;
                                }
                                else
                                {
                                    obj.Hmin = SelectedAnchorsLst[i].Hmin;
                                }
                                // For cast-in anchors, edge distance and spacing come from the
                                // calculated forces, not from the catalogue entry.
                                obj.Cmin = selectedCIPAanchorForce.A_Cmin;
                                obj.Smin = selectedCIPAanchorForce.A_Smin;
                                obj.TensionUtilizitaion = SelectedAnchorsLst[i].OutputValue1.TrimEnd('%') != "" ? double.Parse(SelectedAnchorsLst[i].OutputValue1.TrimEnd('%')) : double.PositiveInfinity;
                                obj.ShearUtilizitaion = SelectedAnchorsLst[i].OutputValue2.TrimEnd('%') != "" ? double.Parse(SelectedAnchorsLst[i].OutputValue2.TrimEnd('%')) : double.PositiveInfinity;
                                obj.CombinationUtilizitaion = SelectedAnchorsLst[i].OutputValue3.TrimEnd('%') != "" ? double.Parse(SelectedAnchorsLst[i].OutputValue3.TrimEnd('%')) : double.PositiveInfinity;
                                obj.IsHiltiAnchorSelected = SelectedAnchorsLst[i].AnchorBrandId == Convert.ToInt32(Brand.Hilti);
                                // This global footer flag is set from the last cast-in anchor
                                // processed.
                                Globals.Default.IsHiltiFooteronCoverPage3 = obj.IsHiltiAnchorSelected;

                                // The approval source follows the same family split. Headed
                                // families read the bolt properties, and the others read the
                                // general cast-in properties. When the chosen one is missing,
                                // approval, issue date and image stay unset.
                                if (SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedBolt) || SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedStud)
                                    || SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedBoltBCorD) || SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedBoltParallelFlangeChannel))
                                {
                                    if (SelectedAnchorsLst[i].CastInPlaceBoltAdditionalProperties != null)
                                    {
                                        obj.Approval = SelectedAnchorsLst[i].CastInPlaceBoltAdditionalProperties.OrganizationAbbreviation + " " + SelectedAnchorsLst[i].CastInPlaceBoltAdditionalProperties.Approval;
                                        // Cast-in properties give IssuedDate, where the other
                                        // groups use the approval start date.
                                        obj.Issued = SelectedAnchorsLst[i].CastInPlaceBoltAdditionalProperties.IssuedDate;
                                        obj.AnchorImageId = SelectedAnchorsLst[i].CastInPlaceBoltAdditionalProperties.ImageId;
                                        var dr = LoadLookupValues.GetImageFromId(obj.AnchorImageId);
                                        obj.AnchorImage = (byte[])dr.Tables[0].Rows[0]["Image"];
                                    }
                                }
                                else
                                {
                                    if (SelectedAnchorsLst[i].CIPAdditionalProperties != null)
                                    {
                                        obj.Approval = SelectedAnchorsLst[i].CIPAdditionalProperties.OrganizationAbbreviation + " " + SelectedAnchorsLst[i].CIPAdditionalProperties.Approval;
                                        obj.Issued = SelectedAnchorsLst[i].CIPAdditionalProperties.IssuedDate;
                                        obj.AnchorImageId = SelectedAnchorsLst[i].CIPAdditionalProperties.ImageId;
                                        var dr = LoadLookupValues.GetImageFromId(obj.AnchorImageId);
                                        // Same first-row image lookup as the other branches.
                                        obj.AnchorImage = (byte[])dr.Tables[0].Rows[0]["Image"];
                                    }
                                }
                                RectangularSlabBusinessObject selectedAnchorReport = GetBusinessObjectforAttahedReport(SelectedAnchorsLst[i]);
                                selectedAnchorReport.SelectedAnchor.Image = obj.AnchorImage;
                                selectedAnchorReport.CalculationResult = selectedCIPAanchorForce;
                                // The cast-in report object joins the shared list in selection
                                // order, like the other groups.
                                listRectangularSlab.Add(selectedAnchorReport);
                                WarningsandRemarksforReport.WarningsandRemarksforCBP(selectedAnchorReport);
                                // Highest graph utilizations, chosen by the same rule as the other
                                // groups.
                                double maximumTensionUtilization = SelectedAnchorsLst[i].TensionGraphdataProperties?.Count > 0 ? SelectedAnchorsLst[i].TensionGraphdataProperties.Max(t => t.Utilization) : 0;
                                double maximumShearUtilization = SelectedAnchorsLst[i].ShearGraphdataProperties?.Count > 0 ? SelectedAnchorsLst[i].ShearGraphdataProperties.Max(t => t.Utilization) : 0;
                                // The last tension point equal to the maximum wins here too.
                                foreach (var GraphData in SelectedAnchorsLst[i].TensionGraphdataProperties)
                                {
                                    if (GraphData.Utilization == maximumTensionUtilization)
                                    {
                                        obj.TensionCapacity = GraphData.Capacity;
                                        obj.TensionDesignProof = GraphData.DesignProof;
                                    }
                                }

                                foreach (var GraphData in SelectedAnchorsLst[i].ShearGraphdataProperties)
                                {
                                    if (GraphData.Utilization == maximumShearUtilization)
                                    {
                                        obj.ShearCapacity = GraphData.Capacity;
                                        obj.ShearDesignProof = GraphData.DesignProof;
                                    }
                                }
                            #endregion CIP Anchor
                        }
                        // Only rows that reach this line join the comparison, so the table can
                        // have fewer rows than SelectedAnchorsLst.
                        SelectedAnchors.AnchorCompareResultObj.Add(obj);
                    }
                    catch (Exception ex)
                    {
                        // Only the exception message is logged here. The outer catch passes the
                        // whole exception.
                        Log.WriteLog("Error while calculating compare anchor in GeneratePDFforAnchorComparison. " + ex.Message, LogType.Error);
                        // The dialog appears once for each anchor that fails.
                        CustomControls.WPFMessageBox.Show(LocalizedText.Error, LocalizedText.CompareAnchorReportError, CustomControls.WPFMessageBoxButtons.OK);
                    }
                }


                        // GUID file names keep parallel or repeated runs in the report folder from
                        // overwriting each other.
                        string pdfDownloadPath_CBP = Path.Combine(ReportPath, Guid.NewGuid().ToString() + ".pdf");
                        // Three result paths are reserved even when fewer anchors are compared; a
                        // path with no report object gets no file and is not added to the merge
                        // list.
                        string pdfResultAnchor1_CBP = Path.Combine(ReportPath, Guid.NewGuid().ToString() + ".pdf");
                        string pdfResultAnchor2_CBP = Path.Combine(ReportPath, Guid.NewGuid().ToString() + ".pdf");
                        string pdfResultAnchor3_CBP = Path.Combine(ReportPath, Guid.NewGuid().ToString() + ".pdf");
                        // Collects the paths to merge, in the order they are added.
                        List<string> pdf_CBP = new List<string>();
                #region Design Assist Result
                        try
                        {
                            // The per-anchor exports read listRectangularSlab at index 0 to 2, so
                            // entries past the third get no report of their own.
                            if (listRectangularSlab.Count > 0)
                            {
                                // A null first entry skips only the first report; the second and
                                // third are checked on their own.
                                if (listRectangularSlab[0] != null)
                                {
                                    // This plain report is replaced by one of the two layouts
                                    // below before it is used.
                                    XtraReport CompareReport = new XtraReport();
                                    // Both CEN design methods use the CEN report layout. Every
                                    // other method uses the standard layout.
                                    if (Globals.Default.SelectedDesignMethod.Value == Convert.ToInt32(CSEN) || Globals.Default.SelectedDesignMethod.Value == Convert.ToInt32(CSEN_StatusQuo))
                                    {
                                        // Either CEN method selects the CEN layout.
                                        CompareReport = new CBPRectangularSlabforCENXtraReport();
                                    }
                                    else
                                    {
                                        CompareReport = new CBPRectangularSlabXtraReport();
                                    }
                                    // The report is bound to this anchor's report object alone.
                                    CompareReport.DataSource = new ObjectDataSource
                                    {
                                        Constructor = new ObjectConstructorInfo(),
                                        DataSource = listRectangularSlab[0]
                                    };
                                    // The using block disposes the report after the export,
                                    // whether it succeeds or throws.
                                    using (CompareReport)
                                    {
                                        // The options are taken from the report itself, so the
                                        // settings below apply to this export.
                                        PdfExportOptions pdfExportOptions = CompareReport.ExportOptions.Pdf;
                                        // Images are kept lossless so drawings stay sharp in the
                                        // exported PDF.
                                        pdfExportOptions.ConvertImagesToJpeg = false;
                                        pdfExportOptions.ImageQuality = PdfJpegImageQuality.Highest;

                                        // Validate returns the option problems; an empty list lets
                                        // the export go ahead.
                                        IList<string> errors = pdfExportOptions.Validate();
                                        // When the export options fail validation, the errors go
                                        // to the console and no file is written.
                                        if (errors.Count > 0)
                                        {
                                            // The errors go to the console, not to the program's
                                            // log, so a failed validation leaves no log entry.
                                            Console.WriteLine(string.Join(Environment.NewLine, errors));
                                        }
                                        else
                                        {
                                            // Written to the first reserved path. The merge later
                                            // adds this path whenever entry 0 is not null, and
                                            // MergePDFs skips paths that have no file.
                                            CompareReport.ExportToPdf(pdfResultAnchor1_CBP, pdfExportOptions);
                                        }
                                    } // close inner using
                                }
                                // The second design report is created in the same way as the
                                // first, when a second anchor is compared.
                                if (listRectangularSlab.Count > 1 && listRectangularSlab[1] != null)
                                {

                                    // The second report repeats the first one's steps for entry 1.
                                    XtraReport CompareReport = new XtraReport();
                                    if (Globals.Default.SelectedDesignMethod.Value == Convert.ToInt32(CSEN) || Globals.Default.SelectedDesignMethod.Value == Convert.ToInt32(CSEN_StatusQuo))
                                    {
                                        CompareReport = new CBPRectangularSlabforCENXtraReport();
                                    }
                                    else
                                    {
                                        CompareReport = new CBPRectangularSlabXtraReport();
                                    }
                                    CompareReport.DataSource = new ObjectDataSource
                                    {
                                        Constructor = new ObjectConstructorInfo(),
                                        DataSource = listRectangularSlab[1]
                                    };
                                    using (CompareReport)
                                    {
                                        PdfExportOptions pdfExportOptions = CompareReport.ExportOptions.Pdf;
                                        pdfExportOptions.ConvertImagesToJpeg = false;
                                        pdfExportOptions.ImageQuality = PdfJpegImageQuality.Highest;

                                        IList<string> errors = pdfExportOptions.Validate();
                                        if (errors.Count > 0)
                                        {
                                            Console.WriteLine(string.Join(Environment.NewLine, errors));
                                        }
                                        else
                                        {
                                            // Written to the second reserved path.
                                            CompareReport.ExportToPdf(pdfResultAnchor2_CBP, pdfExportOptions);
                                        }
                                    } // close inner using
                                }
                                // A third report is made only when a third anchor was calculated.
                                if (listRectangularSlab.Count > 2)
                                {
                                    if (listRectangularSlab[2] != null)
                                    {

                                        // The third report repeats the same steps for entry 2.
                                        XtraReport CompareReport = new XtraReport();
                                        if (Globals.Default.SelectedDesignMethod.Value == Convert.ToInt32(CSEN) || Globals.Default.SelectedDesignMethod.Value == Convert.ToInt32(CSEN_StatusQuo))
                                        {
                                            CompareReport = new CBPRectangularSlabforCENXtraReport();
                                        }
                                        else
                                        {
                                            CompareReport = new CBPRectangularSlabXtraReport();
                                        }
                                        CompareReport.DataSource = new ObjectDataSource
                                        {
                                            Constructor = new ObjectConstructorInfo(),
                                            DataSource = listRectangularSlab[2]
                                        };
                                        using (CompareReport)
                                        {
                                            PdfExportOptions pdfExportOptions = CompareReport.ExportOptions.Pdf;
                                            pdfExportOptions.ConvertImagesToJpeg = false;
                                            pdfExportOptions.ImageQuality = PdfJpegImageQuality.Highest;

                                            IList<string> errors = pdfExportOptions.Validate();
                                            if (errors.Count > 0)
                                            {
                                                Console.WriteLine(string.Join(Environment.NewLine, errors));
                                            }
                                            else
                                            {
                                                // Written to the third reserved path.
                                                CompareReport.ExportToPdf(pdfResultAnchor3_CBP, pdfExportOptions);
                                            }
                                        } // close inner using
                                    }
                                }
                            }

                        }
                        catch (Exception Ex)
                        {
                            // An export error is only logged, and it ends the remaining per-anchor
                            // exports. The comparison report, the merge and the analytics still
                            // run with whatever files were written.
                            Log.WriteLog("Error while creating compare reports - GeneratePDFforAnchorComparison() " + Ex.Message, LogType.Error);
                        }
                #endregion
                // The comparison table and graph are built from the full result list. This must
                // happen before the RemoveRange below, which trims that list.
                XRTable compareTable = CreateCompareDataTable(SelectedAnchors.AnchorCompareResultObj);
                // The graph is also built from the untrimmed result list.
                XRTable graphTable = BuildGraphData(SelectedAnchors.AnchorCompareResultObj);
                // The footer notes are built once and handed to the comparison report together
                // with the table and the graph.
                XRTable FooterNotes = GetFooterNotes();
                // When CreateCompareDataTable returns null, no comparison report is made and
                // nothing is merged or opened, but the analytics section below still runs.
                if (compareTable != null && SelectedAnchors != null)
                {
                    // An empty result list, for example when every anchor failed, also skips the
                    // report and the merge.
                    if (SelectedAnchors.AnchorCompareResultObj.Count > 0)
                    {
                        // After the table and graph exist, only the first result is kept as the
                        // data source. This makes the report's data-bound header print once rather
                        // than once per anchor. Any later use of the list must account for the
                        // trim.
                        if (SelectedAnchors.AnchorCompareResultObj.Count > 1) SelectedAnchors.AnchorCompareResultObj.RemoveRange(1, SelectedAnchors.AnchorCompareResultObj.Count - 1);
                        // The comparison report receives the prebuilt table, graph and footer
                        // notes through its constructor.
                        XtraReport CompareReport = new CBPMultipleAnchorsCompareXtraReport(compareTable, graphTable, FooterNotes);
                        CompareReport.DataSource = new ObjectDataSource
                        {
                            Constructor = new ObjectConstructorInfo(),
                            DataSource = SelectedAnchors.AnchorCompareResultObj
                        };
                        // The comparison file gets its own GUID name, and the path is logged so
                        // the file can be found.
                        string downloadPath = Path.Combine(ReportPath, Guid.NewGuid().ToString() + ".pdf");
                        Log.WriteLog($"Compare anchor PDF file path: {downloadPath}", LogType.Information);
                        using (CompareReport)
                        {
                            // The comparison export uses the same image settings as the per-anchor
                            // reports, with document metadata added.
                            PdfExportOptions pdfExportOptions = CompareReport.ExportOptions.Pdf;
                            pdfExportOptions.ConvertImagesToJpeg = false;
                            pdfExportOptions.ImageQuality = PdfJpegImageQuality.Highest;

                            // Set the PDF document metadata, which is then visible in the document properties.
                            pdfExportOptions.DocumentOptions.Application = "TORMEREX";
                            pdfExportOptions.DocumentOptions.Author = "NORTHWIND DESIGN TOOLS";
                            pdfExportOptions.DocumentOptions.Keywords = "NORTHWIND, Reporting, PDF";
                            // The producer field records the Windows user name of the person
                            // generating the report.
                            pdfExportOptions.DocumentOptions.Producer = Environment.UserName.ToString();
                            pdfExportOptions.DocumentOptions.Subject = "NORTHWIND DESIGN ASSIST";
                            pdfExportOptions.DocumentOptions.Title = "NORTHWIND DESIGN ASSIST";



                            // When validation fails, nothing is exported, merged or opened.
                            IList<string> errors = pdfExportOptions.Validate();
                            if (errors.Count > 0)
                            {
                                Console.WriteLine(string.Join(Environment.NewLine, errors));
                            }
                            else
                            {

                                // The comparison page is exported first, and its path goes first
                                // into the merge list.
                                CompareReport.ExportToPdf(downloadPath, pdfExportOptions);
                                pdf_CBP.Add(downloadPath);
                                // The merge order is the comparison page first, then the
                                // per-anchor reports in selection order.
                                if (listRectangularSlab.Count > 0)
                                {
                                    // These checks mirror the export section. Each per-anchor path
                                    // is added when its entry exists, even if that export failed;
                                    // MergePDFs leaves out paths that have no file.
                                    if (listRectangularSlab[0] != null)
                                    {
                                        // The first anchor's report follows the comparison page.
                                        pdf_CBP.Add(pdfResultAnchor1_CBP);
                                    }
                                    if (listRectangularSlab.Count > 1 && listRectangularSlab[1] != null)
                                    {
                                        // The second anchor's report comes next.
                                        pdf_CBP.Add(pdfResultAnchor2_CBP);
                                    }
                                    if (listRectangularSlab.Count > 2)
                                    {
                                        if (listRectangularSlab[2] != null)
                                        {
                                            // The third anchor's report closes the merged file.
                                            pdf_CBP.Add(pdfResultAnchor3_CBP);
                                        }
                                    }
                                }

                                // The merged file is opened, not the separate parts.
                                filename = Utilities.MergePDFs(pdf_CBP);
                                // Only the merged file is shown to the user.
                                OpenDocumentContainerPDF(filename);
                                // The shared per-anchor list is cleared only after a successful
                                // merge, so the next comparison starts empty. If validation fails,
                                // the list keeps this run's entries.
                                listRectangularSlab.Clear();
                            }
                        }
                    }
                }
                #region DA
                // A single details object and a single request are reused for every anchor. Each
                // pass overwrites their fields, and a field that a pass does not set keeps its
                // earlier value.
                CompareAnchorDetails compareAnchorDetails = new CompareAnchorDetails();
                DesignAnalyticsRequest designAnalyticsRequest = new DesignAnalyticsRequest();
                // Writes the design file; the text that Save returns is what gets encoded into
                // DesignFile.
                Repository aoSerializeObjectToXML = new Repository();
                // A temporary folder under the app settings path holds the serialized design that
                // is sent with the analytics. It is created when missing.
                string downloadTempFolder = Globals.Default.AppSettingsFolderPath + @"\TempDA";
                string serializedPath = string.Empty;
                if (!Directory.Exists(downloadTempFolder))
                {
                    // Made on first use; later runs reuse the folder.
                    Directory.CreateDirectory(downloadTempFolder);
                }
                
                serializedPath = downloadTempFolder;
                // One GUID file name serves the whole run.
                string serializedFileName = Guid.NewGuid().ToString();
                // One CompareID is shared by every anchor row and analytics request from this run,
                // so they can be grouped later.
                compareAnchorDetails.CompareID = Guid.NewGuid().ToString();

                // Analytics are sent for every selected anchor, including anchors whose
                // calculation failed or whose row was dropped, because this loop walks
                // SelectedAnchorsLst and not the result list.
                if (compareAnchorDetails.CompareID != null)
                {
                    for (int i = 0; i < SelectedAnchorsLst.Count; i++)
                    {
                        // The live design singleton is serialized here, not a clone.
                        var callRectangularSlab = RectangularSlab.Instance._rectangularSlabBusinessObject;
                        // Every iteration serializes the same design to the same file name, so
                        // each pass overwrites the previous file.
                        var serializedFileRectangularSlab = aoSerializeObjectToXML.Save(callRectangularSlab, Path.Combine(Path.Combine(serializedPath, serializedFileName + ".tormerex")), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, "Project");
                        // The design's email decides the testing case below. A null email throws
                        // in ToLower, and the outer catch handles it.
                        string assignData = callRectangularSlab.Email;
                        // FileUniqueID ties the request to the stored design file.
                        designAnalyticsRequest.DesignFileId = callRectangularSlab.FileUniqueID;
                        // Encoding.Default is the system ANSI code page, so the bytes depend on
                        // the machine's regional settings.
                        designAnalyticsRequest.DesignFile = System.Text.Encoding.Default.GetBytes(serializedFileRectangularSlab);
                        // ConvertData gives the string form that the request's date fields hold.
                        designAnalyticsRequest.CreatedOn = ConvertData(callRectangularSlab.FileCreatedDate);
                        designAnalyticsRequest.UpdatedOn = ConvertData(callRectangularSlab.FileUpdatedDate);
                        designAnalyticsRequest.DesignFileName = callRectangularSlab.DesignName;
                        designAnalyticsRequest.ApplicationName = "PDA";
                        // Value 4 marks the upload as coming from an anchor comparison.
                        designAnalyticsRequest.TriggerPoint = (int)DATriggerPoint.Compare;
                        designAnalyticsRequest.CompareID = compareAnchorDetails.CompareID;
                        designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                        // Designs whose email contains this marker text are flagged as testing.
                        // They get no read status and an empty analytics id.
                        if (assignData.ToLower().Contains("zenbetix"))
                        {
                            // IsTesting is set only here and is never reset inside the loop.
                            designAnalyticsRequest.IsTesting = true;
                            designAnalyticsRequest.IsRead = (int)DataStatus.NotApplicable;
                            designAnalyticsRequest.FileAnalyticsID = string.Empty;
                        }
                        else
                        {
                            // IsRead records whether the design request could be assigned.
                            if (AssignCBPRequest(callRectangularSlab, designAnalyticsRequest))
                            {
                                designAnalyticsRequest.IsRead = (int)DataStatus.Success;
                            }
                            else
                            {
                                designAnalyticsRequest.IsRead = (int)DataStatus.Fail;
                            }
                        }


                        // The anchor fields for this pass are copied from the selection.
                        compareAnchorDetails.AnchorBrandId = SelectedAnchorsLst[i].AnchorBrandId;
                        compareAnchorDetails.AnchorBrandName = SelectedAnchorsLst[i].AnchorBrand;
                        compareAnchorDetails.AnchorFamilyID = SelectedAnchorsLst[i].AnchorFamilyId;
                        compareAnchorDetails.AnchorFamilyName = SelectedAnchorsLst[i].AnchorFamily;
                        compareAnchorDetails.AnchorGroupId = SelectedAnchorsLst[i].AnchorGroupId;
                        compareAnchorDetails.AnchorGroupName = SelectedAnchorsLst[i].AnchorGroup;
                        compareAnchorDetails.AnchorTypeID = SelectedAnchorsLst[i].AnchorTypeId;
                        compareAnchorDetails.AnchorTypeName = SelectedAnchorsLst[i].AnchorType;
                        compareAnchorDetails.AnchorDisplaySize = SelectedAnchorsLst[i].AnchorDisplaySize;
                        compareAnchorDetails.Diameter = SelectedAnchorsLst[i].Diameter;
                        // Same culture-dependent parse as the report rows. A failure here leaves
                        // the loop through the outer catch, so the later anchors get no analytics.
                        compareAnchorDetails.Embedment = double.Parse(SelectedAnchorsLst[i].Embedment);
                        // Hmin follows the same family rule as the comparison report.
                        if (SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedBolt) || SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedStud) ||
                            SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedBoltBCorD) || SelectedAnchorsLst[i].AnchorFamilyId == Convert.ToInt32(Family.HeadedBoltParallelFlangeChannel))
                        {
                            compareAnchorDetails.Hmin = SelectedAnchorsLst[i].A_Hmin;
                        }
                        else
                        {
                            compareAnchorDetails.Hmin = SelectedAnchorsLst[i].Hmin;
                        }

                        // Cast-in anchors record the calculated edge distance and spacing. The
                        // other groups record the catalogue values.
                        if (SelectedAnchorsLst[i].AnchorGroupId == Convert.ToInt32(Group.CAST_IN_PLACE_ANCHORS))
                        {
                            // GetValueOrDefault turns a missing calculated value into 0.
                            compareAnchorDetails.Cmin = selectedCIPAanchorForce.A_Cmin.GetValueOrDefault();
                            compareAnchorDetails.Smin = selectedCIPAanchorForce.A_Smin.GetValueOrDefault();
                        }
                        else
                        {
                            // Mechanical and adhesive anchors record the catalogue edge distance
                            // and spacing.
                            compareAnchorDetails.Cmin = SelectedAnchorsLst[i].Cmin;
                            compareAnchorDetails.Smin = SelectedAnchorsLst[i].Smin;
                        }

                        // The anchor details are stored before the analytics request for that
                        // anchor is sent.
                        InsertAnchorDetails(compareAnchorDetails);
                        // Sends the request filled in this pass. Both calls run once per anchor,
                        // so three anchors give three inserts and three sends that share one
                        // CompareID.
                        SendDesignAnalyticsData(designAnalyticsRequest);

                    }
                }
                else
                {
                    Log.WriteLog("CompareID not generated", LogType.Error);
                }

                #endregion DA
            }
            catch (Exception ex)
            {
                // An error outside the per-anchor loop is logged and its message is shown to the
                // user.
                Log.WriteLog("Error while genarating design pdf for GeneratePDFforAnchorComparison:", LogType.Error, ex);
                // The dialog shows the report error text with the exception's message as its
                // detail.
                CustomControls.WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportGenerationError, ex.Message.ToString(), CustomControls.WPFMessageBoxButtons.OK);
            }
        }
    }
}
