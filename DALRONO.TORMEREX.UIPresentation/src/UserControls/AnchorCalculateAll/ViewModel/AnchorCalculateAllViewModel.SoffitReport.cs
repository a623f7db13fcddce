/*
 * Builds the soffit-of-deck-member business object for the one anchor chosen in the calculate-all
 * view. It starts from ObjectCopier.Clone of the business object held by
 * SoffitOfDeckMember.Instance and passes the result through Get3DModelforReportsSODM. It then
 * overwrites the anchor-specific fields from the selected AnchorData. AnchorGroupId decides which
 * property set on AnchorData is read: group 1 reads the mechanical set and group 2 the adhesive
 * set. Group 3 reads either the cast-in-place bolt set or the CIP set, depending on the anchor
 * family. Any exception is logged and becomes a null return, so callers get either a filled object
 * or null.
 */
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.ComponentModel;
using System.Windows;
using BusinessObjects.BusinessObjects;
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Shared;
using InsertSize = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize;
namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the object on success, or null when any step throws. A group id outside 1 to 3,
        /// or a group 1 or 2 entry whose property set is null, still returns the object with only
        /// the clone and 3D model steps applied.
        /// </summary>
        private SoffitOfDeckMemberBusinessObject GetBusinessObjectforAttahedReportSODM(AnchorData selectedAnchorData)
        {
            // Everything sits inside this try, including the clone and the 3D model step. A null
            // SelectedHnom, a missing property set on the cast-in-place paths, or an embedment
            // string that cannot be parsed all end in the catch below.
            try
            {
                // Every field below is set on the object this call returns;
                // SoffitOfDeckMember.Instance is only read here. IsTorquedAnchor and CoverEdge,
                // which group 3 uses, are never assigned in this method, so they hold whatever the
                // returned object already has.
                SoffitOfDeckMemberBusinessObject businessObject = ObjectCopier.Clone(SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject);
                // Called before any anchor field is assigned. If this call sets any of the
                // properties written below, those properties end up holding the values from
                // selectedAnchorData.
                Get3DModelforReportsSODM(businessObject);
                // AnchorGroupId picks the property set to read. 1 uses
                // MechanicalAdditionalProperties, 2 uses AdhesiveAdditionalProperties and 3 uses
                // the cast-in-place sets. Any other id skips every branch and returns the object
                // unchanged beyond the first two steps.
                if (selectedAnchorData.AnchorGroupId == 1)
                {
                    // When the mechanical property set is missing, no anchor field is written, and
                    // the object goes back as it came from the clone and 3D model steps.
                    if (selectedAnchorData != null && selectedAnchorData.MechanicalAdditionalProperties != null)
                    {
                        // For groups 1 and 2, Hef, Hmin and the minimum edge and spacing distances
                        // come straight from the anchor row. Only group 3 derives some of them.
                        businessObject.Hef = selectedAnchorData.Hef;
                        businessObject.Hmin = selectedAnchorData.Hmin;
                        businessObject.A_Cmin = selectedAnchorData.Cmin;
                        businessObject.A_Smin = selectedAnchorData.Smin;
                        // SelectedHnom must already exist on the object, because only its Name is
                        // replaced, with Embedment turned into text. A null SelectedHnom throws,
                        // and the catch turns that into a null result.
                        businessObject.SelectedHnom.Name = selectedAnchorData.Embedment.ToString();
                        businessObject.InitialEmbedment = selectedAnchorData.InitialEmbedment;
                        // Brand, group and type ids and names come from the anchor row. Family id,
                        // organization, approval number and approval dates come from the
                        // mechanical property set.
                        businessObject.SelectedAnchor = new AnchorFamily
                        {
                            AnchorFamilyID = selectedAnchorData.MechanicalAdditionalProperties.AnchorFamilyID,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorBrandId = selectedAnchorData.AnchorBrandId,
                            AnchorBrandName = selectedAnchorData.AnchorBrand,
                            AnchorGroupId = selectedAnchorData.AnchorGroupId,
                            AnchorGroupName = selectedAnchorData.AnchorGroup,
                            AnchorTypeID = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            OrganizationAbbreviation = selectedAnchorData.MechanicalAdditionalProperties.OrganizationAbbreviation,
                            ApprovalReportNumber = selectedAnchorData.MechanicalAdditionalProperties.Approval,
                            ApprovalStartDate = selectedAnchorData.MechanicalAdditionalProperties.ApprovalStartDate,
                            ApprovalEndDate = selectedAnchorData.MechanicalAdditionalProperties.ApprovalEndDate
                        };
                        // The approval text joins the organization and the report number with one
                        // space, so "ABC" and "1234" give "ABC 1234". C# concatenation treats a
                        // null part as an empty string, so two nulls give a single space.
                        businessObject.Approval = (businessObject.SelectedAnchor.OrganizationAbbreviation + " " + businessObject.SelectedAnchor.ApprovalReportNumber);
                        // DateTime.MinValue is the default of an unset DateTime. An unset start
                        // date therefore leaves ValidFromDate with the value the object already
                        // had instead of overwriting it.
                        if (businessObject.SelectedAnchor.ApprovalStartDate != DateTime.MinValue)
                        {
                            businessObject.ValidFromDate = businessObject.SelectedAnchor.ApprovalStartDate;
                        }
                        // The end date follows the same rule: only a date other than
                        // DateTime.MinValue replaces ValidToDate.
                        if (businessObject.SelectedAnchor.ApprovalEndDate != DateTime.MinValue)
                        {
                            businessObject.ValidToDate = businessObject.SelectedAnchor.ApprovalEndDate;
                        }
                        // Material type and class come from the mechanical property set. The ids
                        // and names come from the anchor row.
                        businessObject.SelectedAnchorMaterial = new AnchorMaterial
                        {
                            AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorTypeId = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            MaterialID = selectedAnchorData.MaterialID,
                            MaterialType = selectedAnchorData.MechanicalAdditionalProperties.MaterialType,
                            MaterialClassName = selectedAnchorData.MechanicalAdditionalProperties.MaterialClassName


                        };
                        // In group 1 the size's diameter and family id come from the mechanical
                        // property set. Groups 2 and 3 take AnchorDiameter from
                        // selectedAnchorData.Diameter and the family id from the row.
                        businessObject.SelectedAnchorSize = new AnchorSize
                        {
                            AnchorDiameter = selectedAnchorData.MechanicalAdditionalProperties.AnchorDiameter,
                            AnchorDisplaySize = selectedAnchorData.AnchorDisplaySize,
                            AnchorFamilyID = selectedAnchorData.MechanicalAdditionalProperties.AnchorFamilyID,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorGroupId = selectedAnchorData.AnchorGroupId,
                            AnchorGroupName = selectedAnchorData.AnchorGroup,
                            AnchorTypeID = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            ConnectionStyleID = selectedAnchorData.ConnectionStyleId,
                        };
                        // InsertFamilyType is filled the same way in every branch, from the row's
                        // insert family id and name.
                        businessObject.SelectedInsertFamilyType = new InsertFamilyType
                        {
                            InsertFamilyId = selectedAnchorData.InsertFamilyId,
                            InsertFamilyName = selectedAnchorData.InsertFamilyName
                        };
                        // The report material text is the organization abbreviation, a space and
                        // the specification name, so "ABC" and "SPEC" give "ABC SPEC". The grade
                        // comes from the mechanical set.
                        businessObject.SelectedInsertMaterialType = new InsertMaterialType
                        {
                            ProductMaterialforReport = (selectedAnchorData.MechanicalAdditionalProperties.OrganizationAbbreviation + " " + selectedAnchorData.MechanicalAdditionalProperties.SpecificationName),
                            MaterialGrade = selectedAnchorData.MechanicalAdditionalProperties.MaterialGrade
                        };

                        // The whole mechanical property set is attached to the anchor size. Report
                        // code that reads the size can then see every mechanical value, not just
                        // the few copied into the fields above.
                        businessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = selectedAnchorData.MechanicalAdditionalProperties;
                        businessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kcr = selectedAnchorData.MechanicalAdditionalProperties.Kcr;

                    }
                }
                else if (selectedAnchorData.AnchorGroupId == 2)
                {
                    // Group 2 needs AdhesiveAdditionalProperties. When it is null, the anchor
                    // fields are left as the first two steps produced them.
                    if (selectedAnchorData != null && selectedAnchorData.AdhesiveAdditionalProperties != null)
                    {
                        // These six assignments match group 1 exactly, including the requirement
                        // that SelectedHnom is not null.
                        businessObject.Hef = selectedAnchorData.Hef;
                        businessObject.Hmin = selectedAnchorData.Hmin;
                        businessObject.A_Cmin = selectedAnchorData.Cmin;
                        businessObject.A_Smin = selectedAnchorData.Smin;
                        businessObject.SelectedHnom.Name = selectedAnchorData.Embedment.ToString();
                        businessObject.InitialEmbedment = selectedAnchorData.InitialEmbedment;

                        // Only groups 2 and 3 fill SelectedInsertSize. Here the adhesive set
                        // supplies the diameters, insert family and yield, while AnchorFamilyId
                        // comes from the row.
                        businessObject.SelectedInsertSize = new InsertSize
                        {
                            AnchorFamilyId = selectedAnchorData.AnchorFamilyId,
                            DisplayNominalDiameter = selectedAnchorData.AdhesiveAdditionalProperties.DisplayNominalDiameter,
                            InsertFamilyId = selectedAnchorData.AdhesiveAdditionalProperties.InsertFamilyID,
                            MaterialYield = selectedAnchorData.AdhesiveAdditionalProperties.MaterialYield,
                            NominalDiameter = selectedAnchorData.AdhesiveAdditionalProperties.NominalDiameter
                        };

                        // Unlike group 1, the family id comes from the row's AnchorFamilyId.
                        // Organization, approval number and dates come from the adhesive set.
                        businessObject.SelectedAnchor = new AnchorFamily
                        {
                            AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorBrandId = selectedAnchorData.AnchorBrandId,
                            AnchorBrandName = selectedAnchorData.AnchorBrand,
                            AnchorGroupId = selectedAnchorData.AnchorGroupId,
                            AnchorGroupName = selectedAnchorData.AnchorGroup,
                            AnchorTypeID = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            OrganizationAbbreviation = selectedAnchorData.AdhesiveAdditionalProperties.OrganizationAbbreviation,
                            ApprovalReportNumber = selectedAnchorData.AdhesiveAdditionalProperties.Approval,
                            ApprovalStartDate = selectedAnchorData.AdhesiveAdditionalProperties.ApprovalStartDate,
                            ApprovalEndDate = selectedAnchorData.AdhesiveAdditionalProperties.ApprovalEndDate
                        };
                        // The approval text and both date checks follow the same rules as in group
                        // 1. For example, an adhesive set with no end date keeps the existing
                        // ValidToDate.
                        businessObject.Approval = (businessObject.SelectedAnchor.OrganizationAbbreviation + " " + businessObject.SelectedAnchor.ApprovalReportNumber);
                        if (businessObject.SelectedAnchor.ApprovalStartDate != DateTime.MinValue)
                        {
                            businessObject.ValidFromDate = businessObject.SelectedAnchor.ApprovalStartDate;
                        }
                        if (businessObject.SelectedAnchor.ApprovalEndDate != DateTime.MinValue)
                        {
                            businessObject.ValidToDate = businessObject.SelectedAnchor.ApprovalEndDate;
                        }
                        // Material type and class come from the adhesive set.
                        businessObject.SelectedAnchorMaterial = new AnchorMaterial
                        {
                            AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorTypeId = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            MaterialID = selectedAnchorData.MaterialID,
                            MaterialType = selectedAnchorData.AdhesiveAdditionalProperties.MaterialType,
                            MaterialClassName = selectedAnchorData.AdhesiveAdditionalProperties.MaterialClassName
                        };
                        // For adhesive anchors the size diameter is the row's Diameter, not a
                        // value from the adhesive set.
                        businessObject.SelectedAnchorSize = new AnchorSize

                        {
                            AnchorDiameter = selectedAnchorData.Diameter,
                            AnchorDisplaySize = selectedAnchorData.AnchorDisplaySize,
                            AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorGroupId = selectedAnchorData.AnchorGroupId,
                            AnchorGroupName = selectedAnchorData.AnchorGroup,
                            AnchorTypeID = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            ConnectionStyleID = selectedAnchorData.ConnectionStyleId,

                        };
                        businessObject.SelectedInsertFamilyType = new InsertFamilyType
                        {
                            InsertFamilyId = selectedAnchorData.InsertFamilyId,
                            InsertFamilyName = selectedAnchorData.InsertFamilyName

                        };
                        // The report material text and grade come from the adhesive set, built the
                        // same way as in group 1.
                        businessObject.SelectedInsertMaterialType = new InsertMaterialType
                        {
                            ProductMaterialforReport = (selectedAnchorData.AdhesiveAdditionalProperties.OrganizationAbbreviation + " " + selectedAnchorData.AdhesiveAdditionalProperties.SpecificationName),
                            MaterialGrade = selectedAnchorData.AdhesiveAdditionalProperties.MaterialGrade
                        };

                        // The adhesive set is attached to the insert size, whereas group 1
                        // attaches its mechanical set to the anchor size.
                        businessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors = selectedAnchorData.AdhesiveAdditionalProperties;
                    }
                }
                else if (selectedAnchorData.AnchorGroupId == 3)
                {
                    if (selectedAnchorData != null)
                    {
                        // Four catalogue families, Headed, Threaded, Deformed and Undeformed, read
                        // CastInPlaceBoltAdditionalProperties and derive Hef from the embedment.
                        // Every other group 3 family reads CIPAdditionalProperties and takes Hef
                        // from the row.
                        if (selectedAnchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed || selectedAnchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded || selectedAnchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed || selectedAnchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                        {
                            // A null bolt property set throws on its first use in the next line,
                            // which ends in the catch and a null return.
                            InsertSizeAdditionalPropertiesForCastInPlaceBolt selectedAnchor = selectedAnchorData.CastInPlaceBoltAdditionalProperties;
                            // Hef is the embedment, parsed from its string, minus the bolt's
                            // DistanceH, rounded to three decimals: embedment "6.5" and DistanceH
                            // 0.375 give 6.125. double.Parse uses the current culture and throws
                            // on text it cannot read, which leads to a null return.
                            businessObject.Hef = Math.Round((double.Parse(selectedAnchorData.Embedment) - selectedAnchor.DistanceH), 3);
                            // This path takes Hmin from the row and never assigns
                            // SelectedHnom.Name, so that name keeps the value the object already
                            // had.
                            businessObject.Hmin = selectedAnchorData.Hmin;
                            // The torque flag comes from the soffit design being copied, so the
                            // limits match the calculation for that design.
                            if (businessObject.IsTorquedAnchor)
                            {
                                // With a torqued anchor, both the minimum edge and the minimum
                                // spacing are six nominal diameters, so a diameter of 0.5 gives
                                // 3.0 for each.
                                businessObject.A_Cmin = 6 * selectedAnchor.NominalDiameter;
                                businessObject.A_Smin = 6 * selectedAnchor.NominalDiameter;
                            }

                            else
                            {
                                // Without torque, the minimum edge distance is the object's own
                                // CoverEdge and the spacing is four nominal diameters, so a
                                // diameter of 0.5 gives 2.0.
                                businessObject.A_Cmin = businessObject.CoverEdge;
                                businessObject.A_Smin = 4 * selectedAnchor.NominalDiameter;
                            }
                            businessObject.InitialEmbedment = selectedAnchorData.InitialEmbedment;

                            // The insert size fields come from the bolt property set, with
                            // AnchorFamilyId from the row.
                            businessObject.SelectedInsertSize = new InsertSize
                            {
                                AnchorFamilyId = selectedAnchorData.AnchorFamilyId,
                                DisplayNominalDiameter = selectedAnchorData.CastInPlaceBoltAdditionalProperties.DisplayNominalDiameter,
                                InsertFamilyId = selectedAnchorData.CastInPlaceBoltAdditionalProperties.InsertFamilyID,
                                MaterialYield = selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialYield,
                                NominalDiameter = selectedAnchorData.CastInPlaceBoltAdditionalProperties.NominalDiameter
                            };
                            businessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = new InsertSizeAdditionalPropertiesForCastInPlaceBolt
                            {
                                MaterialGrade = selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialGrade,
                                Cac = selectedAnchorData.CastInPlaceBoltAdditionalProperties.Cac,
                                NominalDiameter = selectedAnchorData.CastInPlaceBoltAdditionalProperties.NominalDiameter,
                                IsBrittle = selectedAnchorData.CastInPlaceBoltAdditionalProperties.IsBrittle,
                                EffectiveSteelArea = selectedAnchorData.CastInPlaceBoltAdditionalProperties.EffectiveSteelArea,
                                MaterialYield = selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialYield,
                                MaterialUltimate = selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialUltimate,
                                ThreadsPerInch = selectedAnchorData.CastInPlaceBoltAdditionalProperties.ThreadsPerInch,
                                InsertFamilyID = selectedAnchorData.CastInPlaceBoltAdditionalProperties.InsertFamilyID,
                                BearingArea = selectedAnchorData.CastInPlaceBoltAdditionalProperties.BearingArea


                            };
                            // This AnchorFamily gets only ids and names. Organization, report
                            // number and approval dates keep whatever defaults AnchorFamily gives
                            // them, and the approval text and date checks below read those
                            // defaults.
                            businessObject.SelectedAnchor = new AnchorFamily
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
                            businessObject.Approval = (businessObject.SelectedAnchor.OrganizationAbbreviation + " " + businessObject.SelectedAnchor.ApprovalReportNumber);
                            if (businessObject.SelectedAnchor.ApprovalStartDate != DateTime.MinValue)
                            {
                                businessObject.ValidFromDate = businessObject.SelectedAnchor.ApprovalStartDate;
                            }
                            if (businessObject.SelectedAnchor.ApprovalEndDate != DateTime.MinValue)
                            {
                                businessObject.ValidToDate = businessObject.SelectedAnchor.ApprovalEndDate;
                            }
                            // Material type and class come from the bolt property set; ids and
                            // names come from the row.
                            businessObject.SelectedAnchorMaterial = new AnchorMaterial
                            {
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorTypeId = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType,
                                MaterialID = selectedAnchorData.MaterialID,
                                MaterialType = selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialType,
                                MaterialClassName = selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialClassName


                            };
                            // The size diameter is the row's Diameter, as in group 2.
                            businessObject.SelectedAnchorSize = new AnchorSize
                            {
                                AnchorDiameter = selectedAnchorData.Diameter,
                                AnchorDisplaySize = selectedAnchorData.AnchorDisplaySize,
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorGroupId = selectedAnchorData.AnchorGroupId,
                                AnchorGroupName = selectedAnchorData.AnchorGroup,
                                AnchorTypeID = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType,
                                ConnectionStyleID = selectedAnchorData.ConnectionStyleId,
                            };
                            businessObject.SelectedInsertFamilyType = new InsertFamilyType
                            {
                                InsertFamilyId = selectedAnchorData.InsertFamilyId,
                                InsertFamilyName = selectedAnchorData.InsertFamilyName
                            };
                            // The report material text and grade both come from the bolt property
                            // set.
                            businessObject.SelectedInsertMaterialType = new InsertMaterialType
                            {
                                ProductMaterialforReport = (selectedAnchorData.CastInPlaceBoltAdditionalProperties.OrganizationAbbreviation + " " + selectedAnchorData.CastInPlaceBoltAdditionalProperties.SpecificationName),
                                MaterialGrade = selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialGrade
                            };
                            businessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = selectedAnchor;
                        }
                        else
                        {
                            // Cast-in-place anchors outside the four bolt families read
                            // CIPAdditionalProperties. A null set throws on its first use below
                            // and gives a null result.
                            AnchorSizeAdditionalPropertiesForCastInPlaceAnchors selectedAnchor = selectedAnchorData.CIPAdditionalProperties;
                            // This path renames SelectedHnom from Embedment, as groups 1 and 2 do,
                            // and takes Hef and Hmin from the row without any derivation.
                            businessObject.SelectedHnom.Name = selectedAnchorData.Embedment.ToString();

                            businessObject.Hef = selectedAnchorData.Hef;
                            businessObject.Hmin = selectedAnchorData.Hmin;
                            // The edge and spacing rule matches the bolt path but uses the CIP
                            // set's nominal diameter: a torqued anchor gets 6d for both, otherwise
                            // CoverEdge and 4d.
                            if (businessObject.IsTorquedAnchor)
                            {
                                businessObject.A_Cmin = 6 * selectedAnchor.NominalDiameter;
                                businessObject.A_Smin = 6 * selectedAnchor.NominalDiameter;
                            }

                            else
                            {
                                businessObject.A_Cmin = businessObject.CoverEdge;
                                businessObject.A_Smin = 4 * selectedAnchor.NominalDiameter;
                            }
                            businessObject.InitialEmbedment = selectedAnchorData.InitialEmbedment;

                            // The insert size comes from the CIP set, with AnchorFamilyId from the
                            // row.
                            businessObject.SelectedInsertSize = new InsertSize
                            {
                                AnchorFamilyId = selectedAnchorData.AnchorFamilyId,
                                DisplayNominalDiameter = selectedAnchorData.CIPAdditionalProperties.DisplayNominalDiameter,
                                InsertFamilyId = selectedAnchorData.CIPAdditionalProperties.InsertFamilyID,
                                MaterialYield = selectedAnchorData.CIPAdditionalProperties.MaterialYield,
                                NominalDiameter = selectedAnchorData.CIPAdditionalProperties.NominalDiameter
                            };

                            // The approval start date here is the CIP set's IssuedDate, so when it
                            // is set, ValidFromDate becomes the issue date.
                            businessObject.SelectedAnchor = new AnchorFamily
                            {
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorBrandId = selectedAnchorData.AnchorBrandId,
                                AnchorBrandName = selectedAnchorData.AnchorBrand,
                                AnchorGroupId = selectedAnchorData.AnchorGroupId,
                                AnchorGroupName = selectedAnchorData.AnchorGroup,
                                AnchorTypeID = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType,
                                OrganizationAbbreviation = selectedAnchorData.CIPAdditionalProperties.OrganizationAbbreviation,
                                ApprovalReportNumber = selectedAnchorData.CIPAdditionalProperties.Approval,
                                ApprovalStartDate = selectedAnchorData.CIPAdditionalProperties.IssuedDate,
                                ApprovalEndDate = selectedAnchorData.CIPAdditionalProperties.ApprovalEndDate
                            };
                            // The approval text and date checks follow the same rules as in the
                            // other branches.
                            businessObject.Approval = (businessObject.SelectedAnchor.OrganizationAbbreviation + " " + businessObject.SelectedAnchor.ApprovalReportNumber);
                            if (businessObject.SelectedAnchor.ApprovalStartDate != DateTime.MinValue)
                            {
                                businessObject.ValidFromDate = businessObject.SelectedAnchor.ApprovalStartDate;
                            }
                            if (businessObject.SelectedAnchor.ApprovalEndDate != DateTime.MinValue)
                            {
                                businessObject.ValidToDate = businessObject.SelectedAnchor.ApprovalEndDate;
                            }
                            // Material type and class come from the CIP set.
                            businessObject.SelectedAnchorMaterial = new AnchorMaterial
                            {
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorTypeId = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType,
                                MaterialID = selectedAnchorData.MaterialID,
                                MaterialType = selectedAnchorData.CIPAdditionalProperties.MaterialType,
                                MaterialClassName = selectedAnchorData.CIPAdditionalProperties.MaterialClassName


                            };
                            businessObject.SelectedAnchorSize = new AnchorSize
                            {
                                AnchorDiameter = selectedAnchorData.Diameter,
                                AnchorDisplaySize = selectedAnchorData.AnchorDisplaySize,
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorGroupId = selectedAnchorData.AnchorGroupId,
                                AnchorGroupName = selectedAnchorData.AnchorGroup,
                                AnchorTypeID = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType,
                                ConnectionStyleID = selectedAnchorData.ConnectionStyleId,
                            };
                            businessObject.SelectedInsertFamilyType = new InsertFamilyType
                            {
                                InsertFamilyId = selectedAnchorData.InsertFamilyId,
                                InsertFamilyName = selectedAnchorData.InsertFamilyName
                            };
                            // The grade comes from the row's MaterialGrade, while the organization
                            // and specification name in the report text come from the CIP set.
                            businessObject.SelectedInsertMaterialType = new InsertMaterialType
                            {
                                ProductMaterialforReport = (selectedAnchorData.CIPAdditionalProperties.OrganizationAbbreviation + " " + selectedAnchorData.CIPAdditionalProperties.SpecificationName),
                                MaterialGrade = selectedAnchorData.MaterialGrade
                            };
                            // The CIP set is attached to the anchor size, as group 1 does with its
                            // mechanical set, not to the insert size.
                            businessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = selectedAnchor;
                        }

                    }
                }
                // Reached on every path that does not throw, including unknown group ids and
                // missing property sets for groups 1 and 2.
                return businessObject;
            }
            catch (Exception ex)
            {
                // The exception is logged with LogType.Error and not rethrown, so callers see only
                // the null below.
                Log.WriteLog("Error in GetDataforReportBinding()", LogType.Error, ex);
                // Callers must check for null before building the report from this object.
                return null;
            }

        }
    }
}
