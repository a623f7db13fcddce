/*
 * Builds a report-ready business object for one selected anchor and captures 3D viewport snapshots
 * as BMP bytes for report objects. GetBusinessObjectforAttahedReportBME gets a copy of the shared
 * BaseMounted.Instance object through ObjectCopier.Clone and writes a front-view snapshot of the
 * base-mounted viewport into that copy. It then overwrites embedment, edge and spacing, approval,
 * material and size members with values taken from the AnchorData, choosing the branch by
 * AnchorGroupId 1, 2 or 3. The three snapshot methods share one sequence: find the viewport by its
 * child index in a singleton control's root Grid, clone its camera, change the view, render at the
 * control's current size, restore the camera and store the bytes. The snapshot comes from the live
 * viewport, so it shows whatever that control currently displays, not the AnchorData passed in.
 */
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View;
using DALRONO.TORMEREX.Shared.Utility;
using BusinessObjects.BusinessObjects;
using devDept.Eyeshot;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.View;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the copied object filled in for selectedAnchorData, or null when any step
        /// throws, because the catch at the end logs the exception and returns null. Callers must
        /// therefore handle null. An AnchorGroupId other than 1, 2 or 3 matches no branch, so the
        /// copy is returned with only the snapshot applied. A group 1 or 2 anchor whose
        /// additional-properties object is null is returned the same way.
        /// </summary>
        private BaseMountedBusinessObject GetBusinessObjectforAttahedReportBME(AnchorData selectedAnchorData)
        {
            BaseMountedBusinessObject baseMountedBusinessObject;
            try
            {
                // All report changes below are written to the object returned here and not to
                // BaseMounted.Instance._baseMountedBusinessObject itself. The group 3 branch still
                // reads IsTorquedAnchor and CoverEdge from that live instance rather than from
                // this copy.
                baseMountedBusinessObject = ObjectCopier.Clone<BaseMountedBusinessObject>(BaseMounted.Instance._baseMountedBusinessObject);
                // The snapshot is stored before any anchor fields are written.
                // Get3DModelforReportsBME catches and logs its own exceptions, so a failed render
                // does not end this method. In that case VisualImage keeps whatever value the copy
                // already had.
                Get3DModelforReportsBME(baseMountedBusinessObject);
                // selectedAnchorData is dereferenced here, before the null checks inside each
                // branch. A null argument therefore throws at this line, ends in the catch block
                // and makes the method return null.
                if (selectedAnchorData.AnchorGroupId == 1)
                {
                    // The mechanical branch reads many members of MechanicalAdditionalProperties,
                    // so it runs only when that object exists. Without it, no anchor-specific
                    // value is copied and the method still returns the copy with the snapshot.
                    if (selectedAnchorData != null && selectedAnchorData.MechanicalAdditionalProperties != null)
                    {
                        // Hef, Hmin, Cmin and Smin are copied from the AnchorData as given. The
                        // group 3 branch instead derives Hef and the minimum edge distance and
                        // spacing.
                        baseMountedBusinessObject.Hef = selectedAnchorData.Hef;
                        baseMountedBusinessObject.Hmin = selectedAnchorData.Hmin;
                        baseMountedBusinessObject.A_Cmin = selectedAnchorData.Cmin;
                        baseMountedBusinessObject.A_Smin = selectedAnchorData.Smin;
                        // SelectedHnom must already be non-null on the copy. If it is null, this
                        // assignment throws and the method returns null.
                        baseMountedBusinessObject.SelectedHnom.Name = selectedAnchorData.Embedment.ToString();
                        baseMountedBusinessObject.InitialEmbedment = selectedAnchorData.InitialEmbedment;
                        // In this branch the family ID comes from
                        // MechanicalAdditionalProperties.AnchorFamilyID. SelectedAnchorMaterial
                        // below takes it from selectedAnchorData.AnchorFamilyId instead, so the
                        // two objects can carry different IDs if those sources differ.
                        baseMountedBusinessObject.SelectedAnchor = new AnchorFamily()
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
                        // The approval text is the organization abbreviation and the report number
                        // joined by one space, for example "X" and "12" give "X 12".
                        baseMountedBusinessObject.Approval = baseMountedBusinessObject.SelectedAnchor.OrganizationAbbreviation +
                            " " + baseMountedBusinessObject.SelectedAnchor.ApprovalReportNumber;
                        // DateTime.MinValue marks a missing date. When the start date is missing,
                        // ValidFromDate keeps the value it had in the copy instead of being
                        // cleared.
                        if(baseMountedBusinessObject.SelectedAnchor.ApprovalStartDate != DateTime.MinValue)
                        {
                            baseMountedBusinessObject.ValidFromDate = baseMountedBusinessObject.SelectedAnchor.ApprovalStartDate;
                        }
                        // The same rule applies to ValidToDate: a MinValue end date leaves the
                        // copied value unchanged.
                        if (baseMountedBusinessObject.SelectedAnchor.ApprovalEndDate != DateTime.MinValue)
                        {
                            baseMountedBusinessObject.ValidToDate = baseMountedBusinessObject.SelectedAnchor.ApprovalEndDate;
                        }
                        baseMountedBusinessObject.SelectedAnchorMaterial = new AnchorMaterial()
                        {
                            AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorTypeId = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            MaterialID = selectedAnchorData.MaterialID,
                            MaterialType = selectedAnchorData.MechanicalAdditionalProperties.MaterialType,
                            MaterialClassName = selectedAnchorData.MechanicalAdditionalProperties.MaterialClassName
                        };
                        // AnchorDiameter is taken from the mechanical properties in this branch.
                        // The adhesive and cast-in branches take it from
                        // selectedAnchorData.Diameter.
                        baseMountedBusinessObject.SelectedAnchorSize = new AnchorSize()
                        {
                            AnchorDiameter = selectedAnchorData.MechanicalAdditionalProperties.AnchorDiameter,
                            AnchorDisplaySize = selectedAnchorData.AnchorDisplaySize,
                            AnchorFamilyID = selectedAnchorData.MechanicalAdditionalProperties.AnchorFamilyID,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorGroupId = selectedAnchorData.AnchorGroupId,
                            AnchorGroupName = selectedAnchorData.AnchorGroup,
                            AnchorTypeID = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            ConnectionStyleID = selectedAnchorData.ConnectionStyleId
                        };
                        baseMountedBusinessObject.SelectedInsertFamilyType = new InsertFamilyType()
                        {
                            InsertFamilyId = selectedAnchorData.InsertFamilyId,
                            InsertFamilyName = selectedAnchorData.InsertFamilyName
                        };
                        // The report material text joins the organization abbreviation and the
                        // specification name with a space, the same way the approval text is
                        // built.
                        baseMountedBusinessObject.SelectedInsertMaterialType = new InsertMaterialType()
                        {
                            ProductMaterialforReport = selectedAnchorData.MechanicalAdditionalProperties.OrganizationAbbreviation +
                        " " + selectedAnchorData.MechanicalAdditionalProperties.SpecificationName,
                            MaterialGrade = selectedAnchorData.MechanicalAdditionalProperties.MaterialGrade
                        };
                        // The material text is split at double-quote characters, and the first two
                        // pieces are rejoined with a quote, " Ø" and a space. For example, 0.5"
                        // steel splits into "0.5" and " steel" and becomes 0.5" Ø  steel, with two
                        // spaces because the second piece keeps its leading space. Any text after
                        // a second quote is dropped. A value with no quote gives a one-element
                        // array, so s[1] throws and the method returns null. A null value throws
                        // at Split and also returns null.
                        string value = selectedAnchorData.MechanicalAdditionalProperties.AnchorMaterialForReport;
                        char[] delimiterChars = { '\"' };
                        string[] s = value.Split(delimiterChars);
                        baseMountedBusinessObject.AnchorMaterialforReport1 = s[0] + "\" Ø" + " " + s[1];
                        // The size object is given the same properties instance held by
                        // selectedAnchorData, not a separate copy, so later changes through either
                        // reference are visible through both.
                        baseMountedBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors =
                        selectedAnchorData.MechanicalAdditionalProperties;
                        baseMountedBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kcr =
                        selectedAnchorData.MechanicalAdditionalProperties.Kcr;
                    }
                }
                else if (selectedAnchorData.AnchorGroupId == 2)
                {
                    // The adhesive branch follows the same pattern as the mechanical one but
                    // requires AdhesiveAdditionalProperties. When that object is null, the copy is
                    // returned without anchor-specific values.
                    if (selectedAnchorData != null && selectedAnchorData.AdhesiveAdditionalProperties != null)
                    {
                        baseMountedBusinessObject.Hef = selectedAnchorData.Hef;
                        baseMountedBusinessObject.Hmin = selectedAnchorData.Hmin;
                        baseMountedBusinessObject.A_Cmin = selectedAnchorData.Cmin;
                        baseMountedBusinessObject.A_Smin = selectedAnchorData.Smin;
                        baseMountedBusinessObject.SelectedHnom.Name = selectedAnchorData.Embedment.ToString();
                        baseMountedBusinessObject.InitialEmbedment = selectedAnchorData.InitialEmbedment;
                        // Only the adhesive and cast-in branches replace SelectedInsertSize. A
                        // mechanical anchor keeps whatever insert size the copy already had.
                        baseMountedBusinessObject.SelectedInsertSize = new InsertSize()
                        {
                            AnchorFamilyId = selectedAnchorData.AnchorFamilyId,
                            DisplayNominalDiameter = selectedAnchorData.AdhesiveAdditionalProperties.DisplayNominalDiameter,
                            InsertFamilyId = selectedAnchorData.AdhesiveAdditionalProperties.InsertFamilyID,
                            MaterialYield = selectedAnchorData.AdhesiveAdditionalProperties.MaterialYield,
                            NominalDiameter = selectedAnchorData.AdhesiveAdditionalProperties.NominalDiameter
                        };
                        // Here the family ID comes from selectedAnchorData.AnchorFamilyId, so
                        // SelectedAnchor and SelectedAnchorMaterial agree. This differs from the
                        // mechanical branch.
                        baseMountedBusinessObject.SelectedAnchor = new AnchorFamily()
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
                        // The approval text and the two date checks below follow the same rules as
                        // in the mechanical branch, using the adhesive approval data.
                        baseMountedBusinessObject.Approval = baseMountedBusinessObject.SelectedAnchor.OrganizationAbbreviation +
                            " " + baseMountedBusinessObject.SelectedAnchor.ApprovalReportNumber;
                        if (baseMountedBusinessObject.SelectedAnchor.ApprovalStartDate != DateTime.MinValue)
                        {
                            baseMountedBusinessObject.ValidFromDate = baseMountedBusinessObject.SelectedAnchor.ApprovalStartDate;
                        }
                        if (baseMountedBusinessObject.SelectedAnchor.ApprovalEndDate != DateTime.MinValue)
                        {
                            baseMountedBusinessObject.ValidToDate = baseMountedBusinessObject.SelectedAnchor.ApprovalEndDate;
                        }
                        baseMountedBusinessObject.SelectedAnchorMaterial = new AnchorMaterial()
                        {
                            AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                            AnchorFamilyName = selectedAnchorData.AnchorFamily,
                            AnchorTypeId = selectedAnchorData.AnchorTypeId,
                            AnchorTypeName = selectedAnchorData.AnchorType,
                            MaterialID = selectedAnchorData.MaterialID,
                            MaterialType = selectedAnchorData.AdhesiveAdditionalProperties.MaterialType,
                            MaterialClassName = selectedAnchorData.AdhesiveAdditionalProperties.MaterialClassName
                        };
                        // AnchorDiameter is taken from selectedAnchorData.Diameter, not from the
                        // adhesive properties.
                        baseMountedBusinessObject.SelectedAnchorSize = new AnchorSize()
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
                        baseMountedBusinessObject.SelectedInsertFamilyType = new InsertFamilyType()
                        {
                            InsertFamilyId = selectedAnchorData.InsertFamilyId,
                            InsertFamilyName = selectedAnchorData.InsertFamilyName
                        };
                        baseMountedBusinessObject.SelectedInsertMaterialType = new InsertMaterialType()
                        {
                            ProductMaterialforReport = selectedAnchorData.AdhesiveAdditionalProperties.OrganizationAbbreviation +
                        " " + selectedAnchorData.AdhesiveAdditionalProperties.SpecificationName,
                            MaterialGrade = selectedAnchorData.AdhesiveAdditionalProperties.MaterialGrade
                        };
                        // The adhesive properties are attached to SelectedInsertSize. The
                        // mechanical branch attaches its properties to SelectedAnchorSize instead,
                        // so report code has to look in a different place for each group.
                        baseMountedBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors =
                        selectedAnchorData.AdhesiveAdditionalProperties;
                    }
                }
                else if (selectedAnchorData.AnchorGroupId == 3)
                {
                    // Only selectedAnchorData is checked here. CastInPlaceBoltAdditionalProperties
                    // and CIPAdditionalProperties are read without a null check, so a missing
                    // properties object throws on first use and the method returns null.
                    if (selectedAnchorData != null)
                    {
                        // The four listed ACI families read CastInPlaceBoltAdditionalProperties.
                        // Every other family in group 3 falls to the else branch, which reads
                        // CIPAdditionalProperties.
                        if (selectedAnchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed || selectedAnchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded ||
                            selectedAnchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed || selectedAnchorData.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                        {
                            var cib = selectedAnchorData.CastInPlaceBoltAdditionalProperties;
                            // Hef is the parsed embedment minus DistanceH, rounded to three
                            // decimals. For example, an embedment of "6" with DistanceH 0.375
                            // gives 5.625. Double.Parse uses the current culture, and a
                            // non-numeric or null embedment throws, so the method returns null.
                            baseMountedBusinessObject.Hef = Math.Round((Double.Parse(selectedAnchorData.Embedment) - cib.DistanceH), 3);
                            baseMountedBusinessObject.Hmin = selectedAnchorData.Hmin;
                            // The torqued flag is read from the live singleton. Torqued anchors
                            // get six times the nominal diameter for both edge distance and
                            // spacing, so a diameter of 0.5 gives 3.0 for each. Otherwise the edge
                            // distance is the singleton's CoverEdge and the spacing is four times
                            // the diameter, 2.0 for the same diameter.
                            if (BaseMounted.Instance._baseMountedBusinessObject.IsTorquedAnchor)
                            {
                                baseMountedBusinessObject.A_Cmin = (6 * (cib.NominalDiameter));
                                baseMountedBusinessObject.A_Smin = (6 * (cib.NominalDiameter));
                            }
                            else
                            {
                                baseMountedBusinessObject.A_Cmin = BaseMounted.Instance._baseMountedBusinessObject.CoverEdge;
                                baseMountedBusinessObject.A_Smin = (4 * (cib.NominalDiameter));
                            }
                            baseMountedBusinessObject.InitialEmbedment = selectedAnchorData.InitialEmbedment;
                            // The insert size takes its display diameter, insert family, yield and
                            // nominal diameter from the bolt properties.
                            baseMountedBusinessObject.SelectedInsertSize = new InsertSize()
                            {
                                AnchorFamilyId = selectedAnchorData.AnchorFamilyId,
                                DisplayNominalDiameter = selectedAnchorData.CastInPlaceBoltAdditionalProperties.DisplayNominalDiameter,
                                InsertFamilyId = selectedAnchorData.CastInPlaceBoltAdditionalProperties.InsertFamilyID,
                                MaterialYield = selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialYield,
                                NominalDiameter = selectedAnchorData.CastInPlaceBoltAdditionalProperties.NominalDiameter
                            };
                            // This object gets only the listed fields, and the last assignment of this
                            // branch replaces it before the method returns.
                            baseMountedBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = 
                                new InsertSizeAdditionalPropertiesForCastInPlaceBolt()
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
                            // This SelectedAnchor sets no organization, approval number or dates.
                            // The Approval text and the two date checks below therefore read
                            // whatever AnchorFamily's initializer leaves in those members.
                            baseMountedBusinessObject.SelectedAnchor = new AnchorFamily()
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
                            baseMountedBusinessObject.Approval = baseMountedBusinessObject.SelectedAnchor.OrganizationAbbreviation +
                            " " + baseMountedBusinessObject.SelectedAnchor.ApprovalReportNumber;
                            if (baseMountedBusinessObject.SelectedAnchor.ApprovalStartDate != DateTime.MinValue)
                            {
                                baseMountedBusinessObject.ValidFromDate = baseMountedBusinessObject.SelectedAnchor.ApprovalStartDate;
                            }
                            if (baseMountedBusinessObject.SelectedAnchor.ApprovalEndDate != DateTime.MinValue)
                            {
                                baseMountedBusinessObject.ValidToDate = baseMountedBusinessObject.SelectedAnchor.ApprovalEndDate;
                            }
                            // The material type and class name come from the bolt properties, and
                            // the IDs and names come from selectedAnchorData.
                            baseMountedBusinessObject.SelectedAnchorMaterial = new AnchorMaterial()
                            {
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorTypeId = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType,
                                MaterialID = selectedAnchorData.MaterialID,
                                MaterialType = selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialType,
                                MaterialClassName = selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialClassName
                            };
                            baseMountedBusinessObject.SelectedAnchorSize = new AnchorSize()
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
                            baseMountedBusinessObject.SelectedInsertFamilyType = new InsertFamilyType()
                            {
                                InsertFamilyId = selectedAnchorData.InsertFamilyId,
                                InsertFamilyName = selectedAnchorData.InsertFamilyName
                            };
                            // The report material text is the organization abbreviation and
                            // specification name of the bolt properties, joined by a space.
                            baseMountedBusinessObject.SelectedInsertMaterialType = new InsertMaterialType()
                            {
                                ProductMaterialforReport = selectedAnchorData.CastInPlaceBoltAdditionalProperties.OrganizationAbbreviation +
                        " " + selectedAnchorData.CastInPlaceBoltAdditionalProperties.SpecificationName,
                                MaterialGrade = selectedAnchorData.CastInPlaceBoltAdditionalProperties.MaterialGrade
                            };
                            // This puts the properties object held by selectedAnchorData onto the
                            // insert size, replacing the partial object built earlier in this
                            // branch.
                            baseMountedBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt =
                            selectedAnchorData.CastInPlaceBoltAdditionalProperties;
                        }
                        else
                        {
                            // The other cast-in families use the same Hef and the same edge and
                            // spacing rules as the bolt branch, applied to
                            // CIPAdditionalProperties.
                            var cip = selectedAnchorData.CIPAdditionalProperties;
                            baseMountedBusinessObject.Hef = Math.Round((Double.Parse(selectedAnchorData.Embedment) - cip.DistanceH), 3);
                            baseMountedBusinessObject.Hmin = selectedAnchorData.Hmin;
                            if (BaseMounted.Instance._baseMountedBusinessObject.IsTorquedAnchor)
                            {
                                baseMountedBusinessObject.A_Cmin = (6 * (cip.NominalDiameter));
                                baseMountedBusinessObject.A_Smin = (6 * (cip.NominalDiameter));
                            }
                            else
                            {
                                baseMountedBusinessObject.A_Cmin = BaseMounted.Instance._baseMountedBusinessObject.CoverEdge;
                                baseMountedBusinessObject.A_Smin = (4 * (cip.NominalDiameter));
                            }
                            baseMountedBusinessObject.InitialEmbedment = selectedAnchorData.InitialEmbedment;
                            baseMountedBusinessObject.SelectedInsertSize = new InsertSize()
                            {
                                AnchorFamilyId = selectedAnchorData.AnchorFamilyId,
                                DisplayNominalDiameter = selectedAnchorData.CIPAdditionalProperties.DisplayNominalDiameter,
                                InsertFamilyId = selectedAnchorData.CIPAdditionalProperties.InsertFamilyID,
                                MaterialYield = selectedAnchorData.CIPAdditionalProperties.MaterialYield,
                                NominalDiameter = selectedAnchorData.CIPAdditionalProperties.NominalDiameter
                            };
                            // Unlike the bolt branch, this SelectedAnchor carries organization and
                            // approval data. Its start date comes from IssuedDate, so
                            // ValidFromDate is set from IssuedDate whenever that is not MinValue.
                            baseMountedBusinessObject.SelectedAnchor = new AnchorFamily()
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
                            baseMountedBusinessObject.Approval = baseMountedBusinessObject.SelectedAnchor.OrganizationAbbreviation +
                            " " + baseMountedBusinessObject.SelectedAnchor.ApprovalReportNumber;
                            if (baseMountedBusinessObject.SelectedAnchor.ApprovalStartDate != DateTime.MinValue)
                            {
                                baseMountedBusinessObject.ValidFromDate = baseMountedBusinessObject.SelectedAnchor.ApprovalStartDate;
                            }
                            if (baseMountedBusinessObject.SelectedAnchor.ApprovalEndDate != DateTime.MinValue)
                            {
                                baseMountedBusinessObject.ValidToDate = baseMountedBusinessObject.SelectedAnchor.ApprovalEndDate;
                            }
                            baseMountedBusinessObject.SelectedAnchorMaterial = new AnchorMaterial()
                            {
                                AnchorFamilyID = selectedAnchorData.AnchorFamilyId,
                                AnchorFamilyName = selectedAnchorData.AnchorFamily,
                                AnchorTypeId = selectedAnchorData.AnchorTypeId,
                                AnchorTypeName = selectedAnchorData.AnchorType,
                                MaterialID = selectedAnchorData.MaterialID,
                                MaterialType = selectedAnchorData.CIPAdditionalProperties.MaterialType,
                                MaterialClassName = selectedAnchorData.CIPAdditionalProperties.MaterialClassName
                            };
                            baseMountedBusinessObject.SelectedAnchorSize = new AnchorSize()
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
                            baseMountedBusinessObject.SelectedInsertFamilyType = new InsertFamilyType()
                            {
                                InsertFamilyId = selectedAnchorData.InsertFamilyId,
                                InsertFamilyName = selectedAnchorData.InsertFamilyName
                            };
                            baseMountedBusinessObject.SelectedInsertMaterialType = new InsertMaterialType()
                            {
                                ProductMaterialforReport = selectedAnchorData.CIPAdditionalProperties.OrganizationAbbreviation +
                        " " + selectedAnchorData.CIPAdditionalProperties.SpecificationName,
                                MaterialGrade = selectedAnchorData.CIPAdditionalProperties.MaterialGrade
                            };
                            // The CIP properties go onto SelectedAnchorSize, while the bolt branch
                            // puts its properties onto SelectedInsertSize. Report code reading
                            // these must check the slot that matches the family.
                            baseMountedBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors =
                            selectedAnchorData.CIPAdditionalProperties;
                        }

                    }
                }
                // This also returns the copy when AnchorGroupId matched no branch, or when a
                // group's properties object was null.
                return baseMountedBusinessObject;
            }
            catch (Exception ex)
            {
                // Every failure above, including parse, split and null-dereference failures, ends
                // here. The failure is logged with the method name and the caller receives null
                // instead of a partial object.
                Log.WriteLog("Error in GetBusinessObjectforAttahedReportBME(): ", LogType.Error, ex);
                return null;
            }
        }
        /// <summary>
        /// Stores a front-view snapshot of the CBP_Layout viewport as BMP bytes in the rectangular
        /// slab object. There is no try/catch here, so a cast, index or render failure propagates
        /// to the caller, and VisualImage is left unchanged.
        /// </summary>
        public void Get3DModelforReports(RectangularSlabBusinessObject rectangularBusinessObject)
        {
            var _3DView = CBP_Layout.Instance;
            // The viewport is the second child of the control's root Grid. If Content is not a
            // Grid, or the children are reordered so that index 1 is not a ViewportLayout, the
            // cast throws.
            ViewportLayout vpl = (ViewportLayout)((Grid)(CBP_Layout.Instance.Content)).Children[1];
            // The camera is cloned before the view changes so that the user's view can be restored
            // after rendering. Without this step the viewport would stay on the front view.
            Camera cam = (Camera)vpl.Camera.Clone();
            vpl.SetView(viewType.Front);
            vpl.Invalidate();
            // The render size is the control's ActualWidth and ActualHeight truncated to integers,
            // so a width of 812.6 gives 812 pixels.
            Bitmap bitmap = vpl.RenderToBitmap(new System.Drawing.Size((int)vpl.ActualWidth, (int)vpl.ActualHeight));
            // Restoring the camera and invalidating again redraws the viewport in the user's
            // original view once the bitmap is taken.
            vpl.Camera = cam;
            vpl.Invalidate();
            // When the render returns no bitmap, VisualImage keeps its previous value.
            if (bitmap != null)
            {
                MemoryStream ms = new MemoryStream();
                // The bytes saved are a complete BMP file, header included. ToArray copies only
                // the bytes written to the stream.
                bitmap.Save(ms, ImageFormat.Bmp);
                rectangularBusinessObject.VisualImage = ms.ToArray();
            }
        }
        /// <summary>
        /// This method follows the same capture sequence for the soffit-of-deck-member viewport.
        /// Its viewport is the third child of the root Grid, and its view is set from a fixed
        /// direction vector rather than a named view.
        /// </summary>
        public void Get3DModelforReportsSODM(SoffitOfDeckMemberBusinessObject soffitOfDeckMemberBusinessObject)
        {
            var _3dView = userControl3DSODM.Instance;
            // Index 2 must be a ViewportLayout in this control's Grid, otherwise the cast throws.
            // There is no try/catch, so the exception reaches the caller.
            ViewportLayout vpl = (ViewportLayout)((Grid)(userControl3DSODM.Instance.Content)).Children[2];
            Camera cam = (Camera)vpl.Camera.Clone();
            // The view comes from the given vector and flag arguments passed to SetView. The
            // camera clone above lets the previous view be restored after rendering.
            vpl.SetView(new Vector3D(7.5, -7, -4), true, 0, false);
            vpl.Invalidate();
            // The render uses the control's current size, truncated to whole pixels.
            Bitmap bitmap = vpl.RenderToBitmap(new System.Drawing.Size((int)vpl.ActualWidth, (int)vpl.ActualHeight));
            vpl.Camera = cam;
            vpl.Invalidate();
            // A null bitmap leaves soffitOfDeckMemberBusinessObject.VisualImage unchanged.
            if (bitmap != null)
            {
                MemoryStream ms = new MemoryStream();
                bitmap.Save(ms, ImageFormat.Bmp);
                soffitOfDeckMemberBusinessObject.VisualImage = ms.ToArray();
            }

        }

        /// <summary>
        /// Get3DModelforReportsBME method is running for Compare Functinality
        /// </summary>
        /// <param name="baseMountedBusinessObject"></param>
		// this is in bme context
        private void Get3DModelforReportsBME(BaseMountedBusinessObject baseMountedBusinessObject)
        {
            // Unlike the other two capture methods, this one catches every exception and only logs
            // it. The report object is still built in that case, but without a new image.
            try
            {
                var _3dView = userControl3DBME.Instance;
                // The base-mounted viewport is the second child of its control's root Grid, the
                // same index used for the CBP layout.
                ViewportLayout vpl = (ViewportLayout)((Grid)(userControl3DBME.Instance.Content)).Children[1];
                // The camera is saved before switching to the front view, and restored after the
                // render, so the user's view is not changed.
                Camera cam = (Camera)vpl.Camera.Clone();
                vpl.SetView(viewType.Front);
                vpl.Invalidate();

                // The render size comes from the control's current ActualWidth and ActualHeight,
                // truncated to whole pixels.
                Bitmap bitmap = vpl.RenderToBitmap(new System.Drawing.Size((int)vpl.ActualWidth, (int)vpl.ActualHeight));
                vpl.Camera = cam;
                vpl.Invalidate();

                // If rendering returns null, VisualImage keeps the value it already had on the
                // business object.
                if (bitmap != null)
                {
                    MemoryStream ms = new MemoryStream();
                    bitmap.Save(ms, ImageFormat.Bmp);
                    baseMountedBusinessObject.VisualImage = ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in Get3DModelforReportsBME() from Compare functionality: ", LogType.Error, ex);
            }
        }
    }
}
