/*
 * Builds a one-line specification note for a selected anchor, and sends anchor comparison PDF
 * generation to a generator chosen by design preset. GetSpecificationNotes picks the material
 * grade, insert family name and display size from whichever property set fits the anchor's family,
 * group and connection style. It then rebuilds the anchor's location list from the global plate
 * hole data and formats the count, size, grade, system, family and embedment into text. Both
 * methods read shared Globals state, such as the selected preset and the hole points, so that
 * state must be filled in before either is called.
 */
using System;
using System.Linq;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;
using System.ComponentModel;
using System.Collections.Generic;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{

    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Changes the passed anchor as well as reading it: it may replace
        /// AdhesiveAdditionalProperties and always replaces AnchorLocations before the text is
        /// built. On any exception the result is an empty string.
        /// </summary>
        private string GetSpecificationNotes(BusinessObjects.BusinessObjects.AnchorData SelectedAnchor)
        {
            string specifyNotes = "";
            try
            {
                string materialGrade = "";
                string adhesiveSystem = "";
                string condition = "";
                double embedment = 0;

                // double.Parse uses the current culture and throws on a null or non-numeric
                // Embedment, which drops straight to the catch.
                embedment = double.Parse(SelectedAnchor.Embedment);

                string AnchorDisplaySize = string.Empty;

                // Takes the listed catalogue families, adhesive anchors (group 2) and connection
                // style 2. Every other anchor goes to the simpler branch further down.
                if (SelectedAnchor.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed || SelectedAnchor.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded || SelectedAnchor.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed || SelectedAnchor.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed || SelectedAnchor.AnchorGroupId == 2 ||
                    SelectedAnchor.ConnectionStyleId == 2)
                {
                    if (SelectedAnchor.AnchorGroupId == 2)
                    {
                        // Re-selects the adhesive property set whose HoleConditionID matches the
                        // hole condition held by the active preset's business object. Under other
                        // presets the property set already on the anchor is kept.
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            // FirstOrDefault leaves the property set null when no entry matches
                            // that hole condition, so the null check below is needed.
                            SelectedAnchor.AdhesiveAdditionalProperties = SelectedAnchor.AdhesiveAdditionalPropertiesList.Where(x => x.HoleConditionID == Convert.ToInt32(RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHoleCondition.Value)).FirstOrDefault();
                        }
                        else if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                        {
                            SelectedAnchor.AdhesiveAdditionalProperties = SelectedAnchor.AdhesiveAdditionalPropertiesList.Where(x => x.HoleConditionID == Convert.ToInt32(BaseMounted.Instance._baseMountedBusinessObject.SelectedHoleCondition.Value)).FirstOrDefault();
                        }


                        // With no matching property set, the display size stays empty and the
                        // grade later falls back to the anchor's own MaterialGrade.
                        if (SelectedAnchor.AdhesiveAdditionalProperties != null)
                        {
                            materialGrade = SelectedAnchor.AdhesiveAdditionalProperties.MaterialGrade;
                            AnchorDisplaySize = SelectedAnchor.AdhesiveAdditionalProperties.DisplayNominalDiameter;
                        }
                        adhesiveSystem = SelectedAnchor.InsertFamilyName;
                    }
                    else if (SelectedAnchor.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed || SelectedAnchor.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded || SelectedAnchor.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed || SelectedAnchor.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                    {
                        // Group 1 reads the mechanical properties. Other groups read the cast-in
                        // bolt properties first and fall back to the CIP properties when those are
                        // null.
                        if (SelectedAnchor.AnchorGroupId == 1)
                        {
                            materialGrade = SelectedAnchor.MechanicalAdditionalProperties.MaterialGrade;
                        }
                        else if (SelectedAnchor.AnchorGroupId == 2)
                        {


                            if (SelectedAnchor.AdhesiveAdditionalProperties != null)
                                materialGrade = SelectedAnchor.AdhesiveAdditionalProperties.MaterialGrade;
                        }
                        else
                        {
                            if (SelectedAnchor.CastInPlaceBoltAdditionalProperties != null)
                                materialGrade = SelectedAnchor.CastInPlaceBoltAdditionalProperties.MaterialGrade;
                            else
                                materialGrade = SelectedAnchor.CIPAdditionalProperties.MaterialGrade;
                        }

                        adhesiveSystem = SelectedAnchor.InsertFamilyName;
                        AnchorDisplaySize = SelectedAnchor.AnchorDisplaySize;
                    }
                    else if (SelectedAnchor.AnchorGroupId == 1 && SelectedAnchor.ConnectionStyleId == 2)
                    {
                        // Mechanical anchors that match only on connection style 2 take their
                        // grade from the mechanical properties and their size from the anchor
                        // itself.
                        materialGrade = SelectedAnchor.MechanicalAdditionalProperties.MaterialGrade;
                        adhesiveSystem = SelectedAnchor.InsertFamilyName;
                        AnchorDisplaySize = SelectedAnchor.AnchorDisplaySize;
                    }
                    else if (SelectedAnchor.AnchorGroupId == 3 && SelectedAnchor.ConnectionStyleId == 2)
                    {
                        // Cast-in anchors with connection style 2 fall back to the anchor's own
                        // MaterialGrade when there are no bolt properties.
                        if (SelectedAnchor.CastInPlaceBoltAdditionalProperties != null)
                        {
                            materialGrade = SelectedAnchor.CastInPlaceBoltAdditionalProperties.MaterialGrade;
                        }
                        else
                            materialGrade = SelectedAnchor.MaterialGrade;
                        adhesiveSystem = SelectedAnchor.InsertFamilyName;
                        AnchorDisplaySize = SelectedAnchor.AnchorDisplaySize;
                    }
                }
                else
                {
                    // Here the size comes straight from the anchor. Each grade is coalesced to an
                    // empty string so that the fallback check below sees empty rather than null.
                    AnchorDisplaySize = SelectedAnchor.AnchorDisplaySize;
                    if (SelectedAnchor.AnchorGroupId == 1)
                    {
                        materialGrade = SelectedAnchor.MechanicalAdditionalProperties.MaterialGrade ?? "";
                    }
                    else if (SelectedAnchor.AnchorGroupId == 2)
                    {
                        materialGrade = SelectedAnchor.AdhesiveAdditionalProperties.MaterialGrade ?? "";
                    }
                    else
                    {
                        if (SelectedAnchor.CastInPlaceBoltAdditionalProperties != null)
                            materialGrade = SelectedAnchor.CastInPlaceBoltAdditionalProperties.MaterialGrade ?? "";
                        else if (SelectedAnchor.CIPAdditionalProperties != null)
                            materialGrade = SelectedAnchor.CIPAdditionalProperties.MaterialGrade ?? "";
                    }
                }

                // An empty grade falls back to the anchor-level MaterialGrade. For example, a
                // property grade of "" with an anchor grade of "A" gives "A".
                materialGrade = string.IsNullOrEmpty(materialGrade) ? SelectedAnchor.MaterialGrade : materialGrade;

                // Keeps the grade non-null even when the anchor-level fallback is itself null.
                materialGrade = materialGrade == null ? "" : materialGrade;

                // Creates one location per global anchor point. Each point's shear flag on an axis
                // is false only when the point is slotted along that axis. The resulting count is
                // the leading number in the note.
                SelectedAnchor.AnchorLocations =
                (
                    from points in Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints
                    select new AnchorLocation
                    {
                        PointX = points.X,
                        PointY = points.Y,
                        PointZ = points.Z,
                        AC_ShearX = points.m_bIsSlottAlongX ? false : true,
                        AC_ShearY = points.m_bIsSlottAlongY ? false : true
                    }
                ).ToList().ToObservableCollection();

                // For example, 4 points, size "1/2", grade "A", system "S", family "F" and
                // embedment 4.5 give "(4) 1/2 ⌀ A S  F W/4.5 MIN.EMB". The empty condition slot
                // leaves the double space.
                specifyNotes = string.Format("({0}) {1}", SelectedAnchor.AnchorLocations.Count, AnchorDisplaySize) + string.Format(" ⌀ {0} {1} {2} {3} W/{4} MIN.EMB",
                    materialGrade, adhesiveSystem, condition, SelectedAnchor.AnchorFamily, embedment);

                return specifyNotes;
            }
            catch (Exception)
            {
                // specifyNotes is assigned only after formatting succeeds, so any failure returns
                // an empty string.
                return specifyNotes;
            }
        }

        /// <summary>
        /// Dispatches on the globally selected preset. RectangularSlab and TopOfDeckMember share
        /// the CBP generator, and a preset not listed here produces nothing.
        /// </summary>
        private void GeneratePDFforAnchorComparison(List<BusinessObjects.BusinessObjects.AnchorData> SelectedAnchorsLst)
        {
            try
            {
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    GeneratePDFforAnchorComparisonCBP(SelectedAnchorsLst);
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    GeneratePDFforAnchorComparisonSODM(SelectedAnchorsLst);
                }
                else if(Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    GeneratePDFforAnchorComparisonBME(SelectedAnchorsLst);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the generators are logged and swallowed, so the caller gets no
                // sign that the PDF failed.
                Log.WriteLog("Error" + ex, LogType.Error);
            }
        }
    }
}
