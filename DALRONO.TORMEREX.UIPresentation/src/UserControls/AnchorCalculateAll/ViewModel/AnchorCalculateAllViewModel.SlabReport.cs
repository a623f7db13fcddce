/*
 * Prepares one slab business object per anchor so the attached report can show the same slab
 * design for each anchor in turn. GetBusinessObjectforAttahedReport clones the object held by
 * RectangularSlab.Instance and passes the clone to Get3DModelforReports. It then overwrites the
 * clone's embedment depth, minimum edge distance and spacing, approval text and dates, and its
 * anchor, material, size and insert selections with values from one AnchorData. AnchorGroupId
 * picks the source: 1 reads MechanicalAdditionalProperties, 2 reads AdhesiveAdditionalProperties,
 * and 3 reads CastInPlaceBoltAdditionalProperties or CIPAdditionalProperties depending on the
 * anchor family. Any exception is logged and the caller gets null.
 */
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Media3D;
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Logging;
using Color = System.Windows.Media.Color;
using Point3D = System.Windows.Media.Media3D.Point3D;
using Vector3D = System.Windows.Media.Media3D.Vector3D;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using System.Windows.Media;
using Microsoft.VisualBasic.ApplicationServices;
using DALRONO.TORMEREX.Shared;
using Vector = System.Windows.Vector;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        #region  Get BusinessObject for Attached Report For ALL Anchors

        /// <summary>
        /// Returns the prepared clone, or null when any step throws, so callers must handle a null
        /// result. For an AnchorGroupId other than 1, 2 or 3, no branch matches and the clone is
        /// returned with only the Get3DModelforReports step applied. The singleton's torque flag
        /// and cover edge are still read inside the group 3 branch, so RectangularSlab.Instance
        /// must hold a slab object for the whole call.
        /// </summary>
        private RectangularSlabBusinessObject GetBusinessObjectforAttahedReport(AnchorData selectedAnchorData)
        {
            // The try block covers the clone, the model step and every property read and parse
            // below. A null sub-object, a null Hnom or an Embedment string that cannot be parsed
            // ends in the catch instead of reaching the caller.
            try
            {
                // All later assignments go through the object that ObjectCopier.Clone returns,
                // never through the RectangularSlab.Instance reference itself. Fields that no
                // branch overwrites keep the values the clone carried over from the slab.
                var rectangularSlabBusinessObject = ObjectCopier.Clone(RectangularSlab.Instance.
                    _rectangularSlabBusinessObject);

                // Runs before the group branches, so the model step happens for every anchor,
                // including one whose group id matches no branch. The clone is passed in, and the
                // method works on that object.
                Get3DModelforReports(rectangularSlabBusinessObject);
                // Group 1 takes its approval, material and size data from
                // MechanicalAdditionalProperties. When that object is null, the branch body is
                // skipped and the clone keeps the slab's own selections.
                if (selectedAnchorData.AnchorGroupId == 1)
                {
                    if (selectedAnchorData != null &&
                        selectedAnchorData.MechanicalAdditionalProperties != null)
                    {

                        // In groups 1 and 2, embedment and the minimum thickness, edge distance
                        // and spacing are copied unchanged from the anchor data. Group 3 derives
                        // them from the embedment string and the nominal diameter.
                        rectangularSlabBusinessObject.Hef = selectedAnchorData.Hef;
                        rectangularSlabBusinessObject.Hmin = selectedAnchorData.Hmin;
                        rectangularSlabBusinessObject.A_Cmin = selectedAnchorData.Cmin;
                        rectangularSlabBusinessObject.A_Smin = selectedAnchorData.Smin;
                        // Only Name is replaced on the clone's existing SelectedHnom, so that
                        // object must already exist on the cloned slab. If it is null, this line
                        // throws and the method returns null.
                        rectangularSlabBusinessObject.SelectedHnom.Name =
                            selectedAnchorData.SelectedHnom.ToString();
                        rectangularSlabBusinessObject.InitialEmbedment =
                            selectedAnchorData.InitialEmbedment;

                        // Brand, group and type come from the anchor data itself, while the family
                        // id, organization, report number and approval dates come from
                        // MechanicalAdditionalProperties.
                        rectangularSlabBusinessObject.SelectedAnchor = new AnchorFamily
                        {
                            AnchorFamilyID =
                                selectedAnchorData.MechanicalAdditionalProperties.
                                    AnchorFamilyID,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorBrandId = selectedAnchorData.AnchorBrandId,
                            AnchorBrandName = selectedAnchorData.AnchorBrand,
                            AnchorGroupId = selectedAnchorData.AnchorGroupId,
                            AnchorGroupName = selectedAnchorData.AnchorGroup,
                            AnchorTypeID = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            OrganizationAbbreviation = selectedAnchorData.MechanicalAdditionalProperties.
                                OrganizationAbbreviation,
                            ApprovalReportNumber =
                                selectedAnchorData.MechanicalAdditionalProperties.Approval,
                            ApprovalStartDate = selectedAnchorData.MechanicalAdditionalProperties.ApprovalStartDate,
                            ApprovalEndDate = selectedAnchorData.MechanicalAdditionalProperties.ApprovalEndDate
                        };

                        // The report's approval text is the organization abbreviation and the
                        // report number joined by one space. String concatenation turns a null
                        // part into empty text, so the space is always present.
                        rectangularSlabBusinessObject.Approval =
                            rectangularSlabBusinessObject.SelectedAnchor.OrganizationAbbreviation +
                            " " + rectangularSlabBusinessObject.SelectedAnchor.ApprovalReportNumber;
                        // DateTime.MinValue is treated as an unset date. In that case
                        // ValidFromDate is left as the cloned slab had it, not reset.
                        if (rectangularSlabBusinessObject.SelectedAnchor.ApprovalStartDate != DateTime.MinValue)
                        {
                            rectangularSlabBusinessObject.ValidFromDate =
                                rectangularSlabBusinessObject.SelectedAnchor.ApprovalStartDate;
                        }
                        // Same rule for the end date: a MinValue end date leaves the clone's
                        // ValidToDate untouched.
                        if (rectangularSlabBusinessObject.SelectedAnchor.ApprovalEndDate != DateTime.MinValue)
                        {
                            rectangularSlabBusinessObject.ValidToDate =
                                rectangularSlabBusinessObject.SelectedAnchor.ApprovalEndDate;
                        }

                        // The material record takes ids and names from the anchor data and type
                        // and class from the mechanical property set. A new object replaces the
                        // slab's previous selection, so no other material fields carry over.
                        rectangularSlabBusinessObject.SelectedAnchorMaterial = new AnchorMaterial
                        {
                            AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorTypeId = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            MaterialID = selectedAnchorData.MaterialID,
                            MaterialType =
                                selectedAnchorData.MechanicalAdditionalProperties.MaterialType,
                            MaterialClassName = selectedAnchorData.MechanicalAdditionalProperties.MaterialClassName
                        };
                        // In this group the diameter comes from
                        // MechanicalAdditionalProperties.AnchorDiameter, while groups 2 and 3 use
                        // selectedAnchorData.Diameter. The mechanical property set itself is
                        // attached to this size object further down.
                        rectangularSlabBusinessObject.SelectedAnchorSize = new AnchorSize
                        {
                            AnchorDiameter =
                                selectedAnchorData.MechanicalAdditionalProperties.AnchorDiameter,
                            AnchorDisplaySize = selectedAnchorData.AnchorDisplaySize,
                            AnchorFamilyID =
                                selectedAnchorData.MechanicalAdditionalProperties.AnchorFamilyID,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorGroupId = selectedAnchorData.AnchorGroupId,
                            AnchorGroupName = selectedAnchorData.AnchorGroup,
                            AnchorTypeID = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            ConnectionStyleID = selectedAnchorData.ConnectionStyleId,
                        };
                        // The insert family is only replaced when a family name is present.
                        // Otherwise the clone keeps the slab's previous insert family. Groups 2
                        // and 3 assign one unconditionally.
                        if (selectedAnchorData.InsertFamilyName != null)
                        {
                            rectangularSlabBusinessObject.SelectedInsertFamilyType = new InsertFamilyType
                            {
                                InsertFamilyId = selectedAnchorData.InsertFamilyId,
                                InsertFamilyName = selectedAnchorData.InsertFamilyName
                            };
                        }

                        // A fresh InsertMaterialType ensures no values from the slab's earlier
                        // material selection reach the report. Only ProductMaterialforReport and
                        // MaterialGrade are filled in, the first as organization plus space plus
                        // specification name.
                        rectangularSlabBusinessObject.SelectedInsertMaterialType = new InsertMaterialType();
                        rectangularSlabBusinessObject.SelectedInsertMaterialType.ProductMaterialforReport =
                            selectedAnchorData.MechanicalAdditionalProperties.OrganizationAbbreviation
                            + " " + selectedAnchorData.MechanicalAdditionalProperties.SpecificationName;
                        rectangularSlabBusinessObject.SelectedInsertMaterialType.MaterialGrade =
                            selectedAnchorData.MechanicalAdditionalProperties.MaterialGrade;

                        // Splits the report material text on the double-quote character. For input
                        // 1/2"X, the parts are 1/2 and X, and the report text becomes 1/2" Ø X.
                        // Any text after a second quote is dropped. A null AnchorMaterialForReport
                        // throws here and leads to a null result.
                        String[] splitAnchorMaterial =
                            selectedAnchorData.MechanicalAdditionalProperties.AnchorMaterialForReport.Split('"');
                        // More than one part means at least one quote was found. String.Split
                        // always returns at least one element, so index 0 is valid in the else
                        // case, which keeps the text unchanged.
                        if (splitAnchorMaterial.Count() > 1)
                            rectangularSlabBusinessObject.AnchorMaterialforReport1 = splitAnchorMaterial[0] + "\"" +
                                                                                      " Ø " + splitAnchorMaterial[1];
                        else
                            rectangularSlabBusinessObject.AnchorMaterialforReport1 = splitAnchorMaterial[0];

                        // Attaches the full mechanical property set to the size object built
                        // above. This must come after SelectedAnchorSize is assigned, or it would
                        // write into the slab's previous size object or dereference null.
                        rectangularSlabBusinessObject.SelectedAnchorSize.
                            SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors =
                            selectedAnchorData.MechanicalAdditionalProperties;

                        rectangularSlabBusinessObject.SelectedAnchorSize.
                            SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kcr = selectedAnchorData.MechanicalAdditionalProperties.Kcr;

                       
                    }
                }
                else if (selectedAnchorData.AnchorGroupId == 2)
                {
                    // Group 2 repeats the group 1 steps from AdhesiveAdditionalProperties. The
                    // property set is stored on SelectedInsertSize rather than on
                    // SelectedAnchorSize. A null adhesive set skips the whole branch.
                    if (
                        selectedAnchorData != null &&
                        selectedAnchorData.AdhesiveAdditionalProperties !=
                        null)
                    {
                        // Copied as-is from the anchor data, as in group 1. No value here depends
                        // on the adhesive property set.
                        rectangularSlabBusinessObject.Hef = selectedAnchorData.Hef;
                        rectangularSlabBusinessObject.Hmin = selectedAnchorData.Hmin;
                        rectangularSlabBusinessObject.A_Cmin = selectedAnchorData.Cmin;
                        rectangularSlabBusinessObject.A_Smin = selectedAnchorData.Smin;
                        rectangularSlabBusinessObject.SelectedHnom.Name =
                            selectedAnchorData.SelectedHnom.ToString();
                        rectangularSlabBusinessObject.InitialEmbedment =
                            selectedAnchorData.InitialEmbedment;

                        // Built before the other selections because the last step of this branch
                        // writes the adhesive property set into this object. The diameter, display
                        // diameter, insert family id and yield come from the adhesive set, and the
                        // family id comes from the anchor data.
                        rectangularSlabBusinessObject.SelectedInsertSize = new InsertSize
                        {
                            AnchorFamilyId = selectedAnchorData.AnchorFamilyId,
                            DisplayNominalDiameter =
                                selectedAnchorData.AdhesiveAdditionalProperties.DisplayNominalDiameter,
                            InsertFamilyId = selectedAnchorData.AdhesiveAdditionalProperties.InsertFamilyID,
                            MaterialYield = selectedAnchorData.AdhesiveAdditionalProperties.MaterialYield,
                            NominalDiameter = selectedAnchorData.AdhesiveAdditionalProperties.NominalDiameter
                        };

                        // Organization, report number and both approval dates come from the
                        // adhesive set. The Approval text and the validity checks just below read
                        // them back from this object.
                        rectangularSlabBusinessObject.SelectedAnchor = new AnchorFamily
                        {
                            AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorBrandId = selectedAnchorData.AnchorBrandId,
                            AnchorBrandName = selectedAnchorData.AnchorBrand,
                            AnchorGroupId = selectedAnchorData.AnchorGroupId,
                            AnchorGroupName = selectedAnchorData.AnchorGroup,
                            AnchorTypeID = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            OrganizationAbbreviation = selectedAnchorData.AdhesiveAdditionalProperties.
                                OrganizationAbbreviation,
                            ApprovalReportNumber =
                                selectedAnchorData.AdhesiveAdditionalProperties.Approval,
                            ApprovalStartDate = selectedAnchorData.AdhesiveAdditionalProperties.ApprovalStartDate,
                            ApprovalEndDate = selectedAnchorData.AdhesiveAdditionalProperties.ApprovalEndDate
                        };
                        // Organization and report number joined by a single space, the same format
                        // used in every branch.
                        rectangularSlabBusinessObject.Approval =
                            rectangularSlabBusinessObject.SelectedAnchor.OrganizationAbbreviation + " " +
                            rectangularSlabBusinessObject.SelectedAnchor.ApprovalReportNumber;

                        // A MinValue start date leaves the clone's ValidFromDate unchanged.
                        if (rectangularSlabBusinessObject.SelectedAnchor.ApprovalStartDate != DateTime.MinValue)
                        {
                            rectangularSlabBusinessObject.ValidFromDate =
                                rectangularSlabBusinessObject.SelectedAnchor.ApprovalStartDate;
                        }
                        // A MinValue end date leaves the clone's ValidToDate unchanged.
                        if (rectangularSlabBusinessObject.SelectedAnchor.ApprovalEndDate != DateTime.MinValue)
                        {
                            rectangularSlabBusinessObject.ValidToDate =
                                rectangularSlabBusinessObject.SelectedAnchor.ApprovalEndDate;
                        }

                        // The material type and class name come from the adhesive set. The ids and
                        // names come from the anchor data.
                        rectangularSlabBusinessObject.SelectedAnchorMaterial = new AnchorMaterial
                        {
                            AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorTypeId = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            MaterialID = selectedAnchorData.MaterialID,
                            MaterialType = selectedAnchorData.AdhesiveAdditionalProperties.MaterialType,
                            MaterialClassName = selectedAnchorData.AdhesiveAdditionalProperties.MaterialClassName
                        };

                        // The diameter is selectedAnchorData.Diameter here, not a value from the
                        // adhesive property set.
                        rectangularSlabBusinessObject.SelectedAnchorSize = new AnchorSize
                        {
                            AnchorDiameter = selectedAnchorData.Diameter,
                            AnchorDisplaySize = selectedAnchorData.AnchorDisplaySize,
                            AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorGroupId = selectedAnchorData.AnchorGroupId,
                            AnchorGroupName = selectedAnchorData.AnchorGroup,
                            AnchorTypeID = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            ConnectionStyleID = selectedAnchorData.ConnectionStyleId
                        };

                        // Always assigned in this group, even when InsertFamilyName is null. Group
                        // 1 skips that case.
                        rectangularSlabBusinessObject.SelectedInsertFamilyType = new InsertFamilyType
                        {
                            InsertFamilyId = selectedAnchorData.InsertFamilyId,
                            InsertFamilyName = selectedAnchorData.InsertFamilyName
                        };
                        // Replaced with a new object whose report text is organization plus space
                        // plus specification name, and whose grade comes from the adhesive set.
                        rectangularSlabBusinessObject.SelectedInsertMaterialType = new InsertMaterialType();
                        rectangularSlabBusinessObject.SelectedInsertMaterialType.ProductMaterialforReport =
                            selectedAnchorData.AdhesiveAdditionalProperties.OrganizationAbbreviation + " " +
                        selectedAnchorData.AdhesiveAdditionalProperties.SpecificationName;
                        rectangularSlabBusinessObject.SelectedInsertMaterialType.MaterialGrade =
                            selectedAnchorData.AdhesiveAdditionalProperties.MaterialGrade;

                        // Depends on SelectedInsertSize being assigned earlier in this branch.
                        // Moving this line above that assignment would write into the slab's
                        // previous insert size.
                        rectangularSlabBusinessObject.SelectedInsertSize.
                            SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors =
                            selectedAnchorData.AdhesiveAdditionalProperties;

                    }
                }
                else if (selectedAnchorData.AnchorGroupId == 3)
                {
                    // Group 3 covers two property sources with the same members used here:
                    // DistanceH, NominalDiameter, the approval and organization fields, material
                    // and specification. Both sources produce Hef and the minimum edge distance
                    // and spacing in the same way.
                    if (selectedAnchorData != null)
                    {
                        // The Headed, Threaded, Deformed and Undeformed family ids use
                        // CastInPlaceBoltAdditionalProperties. Every other family id in this group
                        // falls to the CIPAdditionalProperties branch.
                        if (selectedAnchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed || selectedAnchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded ||
                            selectedAnchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed || selectedAnchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                        {
                            // Holds the bolt property set for the Hef calculation, for the
                            // diameter-based minimums and for the final attach to
                            // SelectedInsertSize.
                            var SelectedInsertSizeProperties = selectedAnchorData.CastInPlaceBoltAdditionalProperties;
                            // Hef is the parsed embedment minus DistanceH, rounded to three
                            // decimals. For example, Embedment "8" with DistanceH 0.5 gives 7.5.
                            // Double.Parse uses the current culture and throws on text it cannot
                            // read, which ends in a null result.
                            rectangularSlabBusinessObject.Hef =
                                Math.Round((Double.Parse(selectedAnchorData.Embedment) -
                                            SelectedInsertSizeProperties.DistanceH), 3);
                            // The minimum thickness here comes from A_Hmin, whereas groups 1 and 2
                            // use Hmin.
                            rectangularSlabBusinessObject.Hmin = selectedAnchorData.A_Hmin;
                            // The torque flag is read from the live RectangularSlab.Instance
                            // object, not from the clone being filled.
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.IsTorquedAnchor)
                            {
                                // For torqued anchors, the minimum edge distance and the minimum
                                // spacing are both six times the nominal diameter. A diameter of
                                // 0.75 gives 4.5 for each.
                                rectangularSlabBusinessObject.A_Cmin =6 *
                                         SelectedInsertSizeProperties.NominalDiameter;
                                rectangularSlabBusinessObject.A_Smin =
                                    6 *
                                         SelectedInsertSizeProperties.NominalDiameter;
                            }
                            else
                            {
                                // Otherwise the minimum edge distance is the slab's CoverEdge, and
                                // the minimum spacing is four times the diameter. A diameter of
                                // 0.75 gives a spacing of 3.0.
                                rectangularSlabBusinessObject.A_Cmin =
                                    RectangularSlab.Instance._rectangularSlabBusinessObject
                                        .CoverEdge;
                                rectangularSlabBusinessObject.A_Smin =
                                         4 *
                                         SelectedInsertSizeProperties.NominalDiameter;
                            }

                            rectangularSlabBusinessObject.InitialEmbedment =
                                selectedAnchorData.InitialEmbedment;

                            // Built from the bolt property set. The property objects assigned into
                            // it below depend on this instance existing first.
                            rectangularSlabBusinessObject.SelectedInsertSize = new InsertSize
                            {
                                AnchorFamilyId = selectedAnchorData.AnchorFamilyId,
                                DisplayNominalDiameter = selectedAnchorData.CastInPlaceBoltAdditionalProperties.
                                    DisplayNominalDiameter,
                                InsertFamilyId = selectedAnchorData.CastInPlaceBoltAdditionalProperties.InsertFamilyID,
                                MaterialYield = selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialYield,
                                NominalDiameter = selectedAnchorData.CastInPlaceBoltAdditionalProperties.NominalDiameter

                            };

                            // Builds a new bolt property object field by field. A later line in
                            // this branch assigns SelectedInsertSizeProperties to the same
                            // property, and that later value is what the returned object holds.
                            rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt =
                                new InsertSizeAdditionalPropertiesForCastInPlaceBolt
                                {
                                    MaterialGrade =
                                        selectedAnchorData.CastInPlaceBoltAdditionalProperties
                                            .MaterialGrade,
                                    Cac = selectedAnchorData.CastInPlaceBoltAdditionalProperties.Cac,
                                    NominalDiameter =
                                        selectedAnchorData.CastInPlaceBoltAdditionalProperties.
                                            NominalDiameter,
                                    IsBrittle =
                                        selectedAnchorData.CastInPlaceBoltAdditionalProperties.
                                            IsBrittle,
                                    EffectiveSteelArea =
                                        selectedAnchorData.CastInPlaceBoltAdditionalProperties.
                                            EffectiveSteelArea,
                                    MaterialYield =
                                        selectedAnchorData.CastInPlaceBoltAdditionalProperties.
                                            MaterialYield,
                                    MaterialUltimate =
                                        selectedAnchorData.CastInPlaceBoltAdditionalProperties.
                                            MaterialUltimate,
                                    ThreadsPerInch =
                                        selectedAnchorData.CastInPlaceBoltAdditionalProperties.
                                            ThreadsPerInch,
                                    InsertFamilyID =
                                        selectedAnchorData.CastInPlaceBoltAdditionalProperties
                                            .InsertFamilyID,
                                    BearingArea =
                                        selectedAnchorData.CastInPlaceBoltAdditionalProperties.
                                            BearingArea
                                };

                            // This initializer sets no organization, report number or approval
                            // dates. So the Approval text and the two date checks below work with
                            // whatever AnchorFamily holds when those members are not set.
                            rectangularSlabBusinessObject.SelectedAnchor = new AnchorFamily
                            {
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorBrandId = selectedAnchorData.AnchorBrandId,
                                AnchorBrandName = selectedAnchorData.AnchorBrand,
                                AnchorGroupId = selectedAnchorData.AnchorGroupId,
                                AnchorGroupName = selectedAnchorData.AnchorGroup,
                                AnchorTypeID = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType
                            };
                            // Built from the SelectedAnchor just created, in the same space-joined
                            // format as the other branches.
                            rectangularSlabBusinessObject.Approval =
                                rectangularSlabBusinessObject.SelectedAnchor.OrganizationAbbreviation + " " +
                                rectangularSlabBusinessObject.SelectedAnchor.ApprovalReportNumber;

                            // A MinValue start date leaves the clone's ValidFromDate as it was.
                            if (rectangularSlabBusinessObject.SelectedAnchor.ApprovalStartDate != DateTime.MinValue)
                            {
                                rectangularSlabBusinessObject.ValidFromDate =
                                    rectangularSlabBusinessObject.SelectedAnchor.ApprovalStartDate;
                            }
                            // A MinValue end date leaves the clone's ValidToDate as it was.
                            if (rectangularSlabBusinessObject.SelectedAnchor.ApprovalEndDate != DateTime.MinValue)
                            {
                                rectangularSlabBusinessObject.ValidToDate =
                                    rectangularSlabBusinessObject.SelectedAnchor.ApprovalEndDate;
                            }

                            // The material type and class name come from the bolt property set.
                            // The ids and names come from the anchor data.
                            rectangularSlabBusinessObject.SelectedAnchorMaterial = new AnchorMaterial
                            {
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorTypeId = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType,
                                MaterialID = selectedAnchorData.MaterialID,
                                MaterialType =
                                    selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialType,
                                MaterialClassName =
                                    selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialClassName
                            };

                            // The diameter comes from selectedAnchorData.Diameter, as in group 2.
                            rectangularSlabBusinessObject.SelectedAnchorSize = new AnchorSize
                            {
                                AnchorDiameter = selectedAnchorData.Diameter,
                                AnchorDisplaySize = selectedAnchorData.AnchorDisplaySize,
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorGroupId = selectedAnchorData.AnchorGroupId,
                                AnchorGroupName = selectedAnchorData.AnchorGroup,
                                AnchorTypeID = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType,
                                ConnectionStyleID = selectedAnchorData.ConnectionStyleId
                            };

                            // Assigned unconditionally, as in group 2.
                            rectangularSlabBusinessObject.SelectedInsertFamilyType = new InsertFamilyType
                            {
                                InsertFamilyId = selectedAnchorData.InsertFamilyId,
                                InsertFamilyName = selectedAnchorData.InsertFamilyName
                            };

                            // A new insert material whose report text joins the bolt set's
                            // organization and specification name, with the grade from the same
                            // set.
                            rectangularSlabBusinessObject.SelectedInsertMaterialType = new InsertMaterialType();
                            rectangularSlabBusinessObject.SelectedInsertMaterialType.ProductMaterialforReport =
                                selectedAnchorData.CastInPlaceBoltAdditionalProperties.OrganizationAbbreviation + " " + selectedAnchorData.CastInPlaceBoltAdditionalProperties.SpecificationName;
                            rectangularSlabBusinessObject.SelectedInsertMaterialType.MaterialGrade =
                            selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialGrade;

                            // Runs after the initializer above. The bolt property set taken from
                            // the anchor data is the value left on SelectedInsertSize when the
                            // method returns.
                            rectangularSlabBusinessObject.SelectedInsertSize.
                                SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = SelectedInsertSizeProperties;

                        }
                        else
                        {
                            // Cast-in families other than the four bolt families take the same
                            // steps from CIPAdditionalProperties. The property set ends up on
                            // SelectedAnchorSize instead of SelectedInsertSize.
                            var SelectedInsertSizeProperties = selectedAnchorData.CIPAdditionalProperties;
                            // Same rule as the bolt branch: the parsed embedment minus DistanceH,
                            // rounded to three decimals. Embedment "6" with DistanceH 0.25 gives
                            // 5.75.
                            rectangularSlabBusinessObject.Hef =
                                Math.Round((Double.Parse(selectedAnchorData.Embedment) -
                                            SelectedInsertSizeProperties.DistanceH), 3);
                            rectangularSlabBusinessObject.Hmin = selectedAnchorData.A_Hmin;

                            // The torque flag again comes from the live singleton. Torqued anchors
                            // get six diameters for both minimums, and others get CoverEdge and
                            // four diameters.
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.IsTorquedAnchor)
                            {
                                rectangularSlabBusinessObject.A_Cmin = 6 *
                                         SelectedInsertSizeProperties.NominalDiameter;
                                rectangularSlabBusinessObject.A_Smin =
                                    6 *
                                         SelectedInsertSizeProperties.NominalDiameter;
                            }
                            else
                            {
                                rectangularSlabBusinessObject.A_Cmin =
                                    RectangularSlab.Instance._rectangularSlabBusinessObject
                                        .CoverEdge;
                                rectangularSlabBusinessObject.A_Smin =
                                         4 *
                                         SelectedInsertSizeProperties.NominalDiameter;
                            }

                            rectangularSlabBusinessObject.InitialEmbedment =
                                selectedAnchorData.InitialEmbedment;

                            // Only the size fields are set from the CIP property set. No
                            // insert-level property object is attached in this branch.
                            rectangularSlabBusinessObject.SelectedInsertSize = new InsertSize
                            {
                                AnchorFamilyId = selectedAnchorData.AnchorFamilyId,
                                DisplayNominalDiameter =
                                    selectedAnchorData.CIPAdditionalProperties.DisplayNominalDiameter,
                                InsertFamilyId = selectedAnchorData.CIPAdditionalProperties.InsertFamilyID,
                                MaterialYield = selectedAnchorData.CIPAdditionalProperties.MaterialYield,
                                NominalDiameter = selectedAnchorData.CIPAdditionalProperties.NominalDiameter

                            };

                            // Unlike the bolt branch, organization and report number are filled
                            // in. The approval start date comes from IssuedDate, and the end date
                            // comes from ApprovalEndDate.
                            rectangularSlabBusinessObject.SelectedAnchor = new AnchorFamily
                            {
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorBrandId = selectedAnchorData.AnchorBrandId,
                                AnchorBrandName = selectedAnchorData.AnchorBrand,
                                AnchorGroupId = selectedAnchorData.AnchorGroupId,
                                AnchorGroupName = selectedAnchorData.AnchorGroup,
                                AnchorTypeID = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType,

                                OrganizationAbbreviation = selectedAnchorData.CIPAdditionalProperties.
                                    OrganizationAbbreviation,
                                ApprovalReportNumber =
                                    selectedAnchorData.CIPAdditionalProperties.Approval,
                                ApprovalStartDate = selectedAnchorData.CIPAdditionalProperties.IssuedDate,
                                ApprovalEndDate = selectedAnchorData.CIPAdditionalProperties.ApprovalEndDate

                            };

                            // The approval text is organization plus space plus report number,
                            // taken from the CIP property set through SelectedAnchor.
                            rectangularSlabBusinessObject.Approval =
                                rectangularSlabBusinessObject.SelectedAnchor.OrganizationAbbreviation + " " +
                                rectangularSlabBusinessObject.SelectedAnchor.ApprovalReportNumber;
                            // A MinValue IssuedDate leaves the clone's ValidFromDate unchanged.
                            if (rectangularSlabBusinessObject.SelectedAnchor.ApprovalStartDate != DateTime.MinValue)
                            {
                                rectangularSlabBusinessObject.ValidFromDate =
                                    rectangularSlabBusinessObject.SelectedAnchor.ApprovalStartDate;
                            }
                            // A MinValue end date leaves the clone's ValidToDate unchanged.
                            if (rectangularSlabBusinessObject.SelectedAnchor.ApprovalEndDate != DateTime.MinValue)
                            {
                                rectangularSlabBusinessObject.ValidToDate =
                                    rectangularSlabBusinessObject.SelectedAnchor.ApprovalEndDate;
                            }

                            // The material type and class name come from the CIP property set.
                            rectangularSlabBusinessObject.SelectedAnchorMaterial = new AnchorMaterial
                            {
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorTypeId = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType,
                                MaterialID = selectedAnchorData.MaterialID,
                                MaterialType = selectedAnchorData.CIPAdditionalProperties.MaterialType,
                                MaterialClassName =
                                    selectedAnchorData.CIPAdditionalProperties.MaterialClassName
                            };

                            // Must be assigned before the final attach in this branch, which
                            // writes into this size object.
                            rectangularSlabBusinessObject.SelectedAnchorSize = new AnchorSize
                            {
                                AnchorDiameter = selectedAnchorData.Diameter,
                                AnchorDisplaySize = selectedAnchorData.AnchorDisplaySize,
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorGroupId = selectedAnchorData.AnchorGroupId,
                                AnchorGroupName = selectedAnchorData.AnchorGroup,
                                AnchorTypeID = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType,
                                ConnectionStyleID = selectedAnchorData.ConnectionStyleId
                            };

                            // Assigned from the anchor data regardless of whether InsertFamilyName
                            // is null.
                            rectangularSlabBusinessObject.SelectedInsertFamilyType = new InsertFamilyType
                            {
                                InsertFamilyId = selectedAnchorData.InsertFamilyId,
                                InsertFamilyName = selectedAnchorData.InsertFamilyName
                            };

                            // A new insert material with report text from the CIP organization and
                            // specification name, and grade from the CIP set.
                            rectangularSlabBusinessObject.SelectedInsertMaterialType = new InsertMaterialType();
                            rectangularSlabBusinessObject.SelectedInsertMaterialType.ProductMaterialforReport =
                                selectedAnchorData.CIPAdditionalProperties.OrganizationAbbreviation + " " + selectedAnchorData.CIPAdditionalProperties.SpecificationName;
                            rectangularSlabBusinessObject.SelectedInsertMaterialType.MaterialGrade =
                            selectedAnchorData.CIPAdditionalProperties.MaterialGrade;

                            // Stores the CIP property set on the anchor size, whereas the bolt
                            // branch stores its set on the insert size. Report code reading either
                            // property must match the branch that filled it.
                            rectangularSlabBusinessObject.SelectedAnchorSize.
                                SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = SelectedInsertSizeProperties;

                        }
                    }
                }

                // Reached for every group id, including ones no branch handles. The clone is
                // returned with whatever fields the matching branch, if any, overwrote.
                return rectangularSlabBusinessObject;
            }
            catch (Exception ex)
            {
                // The log entry carries the text "GetDataforReportBinding" together with the
                // exception. Returning null means a failure for one anchor yields no object, while
                // the exception does not propagate.
                Log.WriteLog("Error in GetDataforReportBinding()", LogType.Error, ex);
                return null;
            }
        }
        #endregion
    }
}
