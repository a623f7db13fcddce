/*
 * Finds the catalogue anchor-size record that matches the anchor choices held on a slab,
 * base-mounted or soffit business object. Each of the four lookup methods may first reload the
 * shared AnchorGroups collection from lookup data when the global design preset matches. It then
 * flattens the group, type, connection style, material and size hierarchy and walks a fixed chain
 * of branches keyed on anchor group id and on whether a size is selected. Imperial units search
 * the flattened hierarchy directly, while other units search a collection rebuilt from the
 * DataTable that CreateDataTable fills. Every result is written to one instance field before it is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using System.Collections;
using DesignUnit = DALRONO.TORMEREX.BusinessLogic.CatalogueIds.DesignUnit;
using DesignMethodTitle = DALRONO.TORMEREX.BusinessObject.DesignMethod;

namespace DALRONO.TORMEREX.UIPresentation.Utility.RectangularSlab
{
    /// <summary>
    /// Instances are stateful. AnchorGroups and the last result both persist between calls, so a
    /// lookup run under a preset that does not reload data searches whatever an earlier lookup or
    /// an outside assignment left behind. Only AnchorGroups raises change notification.
    /// </summary>
    public class SelectedAnchorDetails : INotifyPropertyChanged
    {
        /// <summary>
        /// This field outlives a single call. A lookup that matches no branch returns the result
        /// of the previous call, and one that throws returns null. On a fresh instance that result is null.
        /// </summary>
        private AnchorSize selectedItem = null;
        /// <summary>
        /// Backing store for AnchorGroups. It is null until a lookup under a matching preset
        /// reloads it or a caller assigns it. All four lookups read it, so slab data loaded by one
        /// method can be searched by another method whose own preset check is false.
        /// </summary>
        private ObservableCollection<AnchorGroup> _anchorGroups;
        /// <summary>
        /// The constructor loads nothing. A lookup made before AnchorGroups has any value, under a
        /// preset that skips the reload, fails on the Count check and comes back null.
        /// </summary>
        public SelectedAnchorDetails()
        {

        }


        /// <summary>
        /// Soffit-of-deck lookup. The branch order matters. The R1417 tests read
        /// SelectedAnchorSize.ConnectionStyleID before the null check further down. So when the
        /// anchor is R1417 and SelectedAnchorSize is null, the call throws into the catch and
        /// null comes back. The R2277 branch is reached only when SelectedAnchorSize is
        /// null, because any non-null size is taken by the general branch first.
        /// </summary>
        public AnchorSize GetSelectedItemDetailsSODM(SoffitOfDeckMemberBusinessObject obj)
        {
            // The try covers the reload, the flattening and every branch, so a null selection
            // anywhere on obj becomes a null return rather than an exception reaching the caller.
            try
            {                
                // Anchor data is reloaded only under the LRFD soffit preset. Under any other
                // preset the method searches whatever AnchorGroups was last assigned. If nothing
                // was ever assigned, AnchorGroups is null, the Count check below throws, and the
                // catch returns null.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    // The soffit source takes only the design method value. The slab and
                    // base-mounted lookups also pass a fixed composite deck type.
                    DataSet ds = LoadLookupValues.GetSoffitAnchorData(Globals.Default.SelectedDesignMethod.Value);
                    // This assigns through the property rather than the field, so every reload
                    // raises PropertyChanged for AnchorGroups, even when the new data equals the
                    // old.
                    AnchorGroups = ExtensionMethods.GetAnchorGroups(ds);
                }
                // An empty collection skips every branch. The method then returns the previous
                // result, not null.
                if (AnchorGroups.Count > 0)
                {
                    // This holds every size in the selected anchor group, whatever its type, style
                    // or material. CreateDataTable enumerates the filter at once, so a null
                    // obj.SelectedAnchor throws here before any branch runs and the call returns
                    // null. The collection is built even when the imperial path never reads it.
                    ObservableCollection<AnchorSize> dt = CreateDataTable(AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId)).ToObservableCollection<AnchorSize>();


                    // R2878 is matched on insert choices rather than SelectedAnchorSize. Material
                    // must equal the insert's ProductMaterial and display size must equal the
                    // insert's DisplayNominalDiameter. In this soffit lookup no embedment
                    // criterion applies, so the first size with that family, material and diameter
                    // wins.
                    if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R2878)
                    {
                        // Both unit paths here apply the same four criteria. They differ only in
                        // searching the live hierarchy or the table-rebuilt copy.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                            selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter).FirstOrDefault();
                        else
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter).FirstOrDefault();
                    }
                    else if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R1417 && obj.SelectedAnchorSize.ConnectionStyleID == (int)PowersAnchorConnectionStyle.Coupler)
                    {
                        // The coupler case needs SelectedInsertMaterialType as well as
                        // SelectedAnchorSize and SelectedHnom. Steel id and grade come from the
                        // insert material, while the display size is compared exactly as stored on
                        // the selected size.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                            selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.Embedement == obj.SelectedHnom.Value && x.MaterialSteelID == obj.SelectedInsertMaterialType.MaterialSteelID && x.MaterialGrade == obj.SelectedInsertMaterialType.MaterialGrade && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                        else
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.Embedement == obj.SelectedHnom.Value && x.MaterialSteelID == obj.SelectedInsertMaterialType.MaterialSteelID && x.MaterialGrade == obj.SelectedInsertMaterialType.MaterialGrade && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                    }
                    else if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R1417 && obj.SelectedAnchorSize.ConnectionStyleID != (int)PowersAnchorConnectionStyle.Coupler)
                    {
                        // The non-coupler case applies no material criterion at all. Among sizes
                        // of the same family, embedment, connection style and display size, the
                        // first in hierarchy order is returned.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                            selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Embedement == obj.SelectedHnom.Value && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                        else
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Embedement == obj.SelectedHnom.Value && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                    }
                    else if (obj.SelectedAnchorSize != null)
                    {
                        // This branch takes every group other than R2878 and R1417 once a size is
                        // selected, R2277 included. Both unit paths read
                        // SelectedAnchorMaterial.MaterialID, so a null anchor material ends in the
                        // catch.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                        {
                            // When an insert material is chosen, its grade and steel id narrow the
                            // match on top of the anchor material id. Without one, only the anchor
                            // material id constrains material.
                            if (obj.SelectedInsertMaterialType != null)
                            {
                                // Criteria are group, family, anchor material id, insert grade,
                                // insert steel id, embedment and display size. All seven must
                                // match.
                                selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialID == obj.SelectedAnchorMaterial.MaterialID && x.MaterialGrade == obj.SelectedInsertMaterialType.MaterialGrade && x.MaterialSteelID == obj.SelectedInsertMaterialType.MaterialSteelID && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                            }
                            else
                            {
                                selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x =>
                                    x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialID == obj.SelectedAnchorMaterial.MaterialID && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                            }
                        }
                        else
                        {
                            // The non-imperial path mirrors the imperial criteria exactly and
                            // differs only in its source collection.
                            if (obj.SelectedInsertMaterialType != null)
                            {
                                selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialID == obj.SelectedAnchorMaterial.MaterialID && x.MaterialGrade == obj.SelectedInsertMaterialType.MaterialGrade && x.MaterialSteelID == obj.SelectedInsertMaterialType.MaterialSteelID && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                            }
                            else
                            {
                                selectedItem = dt.Where(x =>
                                    x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialID == obj.SelectedAnchorMaterial.MaterialID && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                            }
                        }
                    }
                    else if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R2277)
                    {
                        // Only these four families get a lookup. Any other R2277 family assigns
                        // nothing, so the prior result is returned. The match also needs
                        // SelectedInsertFamilyType, SelectedInsertMaterialType and
                        // SelectedInsertSize, but no embedment.
                        if (obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP11 || obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP21 || obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP31 || obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP41)
                        {
                            if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                                selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.InsertFamilyId == obj.SelectedInsertFamilyType.InsertFamilyId).FirstOrDefault();
                            else
                                selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.InsertFamilyId == obj.SelectedInsertFamilyType.InsertFamilyId).FirstOrDefault();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Every exception type is swallowed and its cause is discarded, so the caller
                // cannot tell a failed lookup from a lookup that found no record.
                selectedItem = null;
            }
            // This returns the field, not a local, which is why an unmatched call repeats the last
            // stored value.
            return selectedItem;

        }
        /// <summary>
        /// Slab and top-of-deck lookup with the same shape and branch order as the soffit lookup.
        /// An R1417 anchor with no SelectedAnchorSize likewise throws on ConnectionStyleID and
        /// yields null. Data is reloaded under either the RectangularSlab or the TopOfDeckMember
        /// preset.
        /// </summary>
        public AnchorSize GetSelectedItemDetails(RectangularSlabBusinessObject obj)
        {
            try
            {
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    // The deck type is fixed to composite, so the reloaded tree never reflects any
                    // other deck type.
                    DataSet ds = LoadLookupValues.GetAnchorTreeData(Globals.Default.SelectedDesignMethod.Value, (int)DeckType.Composite);
                    AnchorGroups = ExtensionMethods.GetAnchorGroups(ds);
                }
                if (AnchorGroups.Count > 0)
                {
                    ObservableCollection<AnchorSize> dt = CreateDataTable(AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId)).ToObservableCollection<AnchorSize>();
                    // Here R2878 also matches embedment. It compares the size's MaterialID with
                    // the insert's MaterialSteelID, unlike the soffit lookup, which matches on
                    // ProductMaterial.
                    if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R2878)
                    {
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                            selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value && x.MaterialID == obj.SelectedInsertMaterialType.MaterialSteelID).FirstOrDefault();
                        else
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value && x.MaterialID == obj.SelectedInsertMaterialType.MaterialSteelID).FirstOrDefault();
                    }
                    else if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R1417 && obj.SelectedAnchorSize.ConnectionStyleID == (int)PowersAnchorConnectionStyle.Coupler)
                    {
                        // On the imperial path the selected display size is trimmed of its coupler
                        // label before comparing. For example, "1/2 coupler (x)" splits at '(' to
                        // "1/2 coupler ", loses "coupler" and trims to "1/2". The IndexOf check is
                        // case-sensitive, so "Coupler" is left untouched. The non-imperial path
                        // instead matches ProductMaterial and the insert's DisplayNominalDiameter,
                        // with no grade or steel id.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                            selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.Embedement == obj.SelectedHnom.Value && x.MaterialSteelID == obj.SelectedInsertMaterialType.MaterialSteelID && x.MaterialGrade == obj.SelectedInsertMaterialType.MaterialGrade && x.AnchorDisplaySize == (obj.SelectedAnchorSize.AnchorDisplaySize.IndexOf("coupler") != -1 ? obj.SelectedAnchorSize.AnchorDisplaySize.Split('(')[0].Replace("coupler", String.Empty).Trim() : obj.SelectedAnchorSize.AnchorDisplaySize)).FirstOrDefault();
                        else
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value).FirstOrDefault();

                    }

                    else if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R1417 && obj.SelectedAnchorSize.ConnectionStyleID != (int)PowersAnchorConnectionStyle.Coupler)
                    {
                        // Unlike the soffit lookup, both unit paths here add the anchor material
                        // grade. SelectedAnchorMaterial must therefore be set, or the call returns
                        // null.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                            selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Embedement == obj.SelectedHnom.Value && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize && x.MaterialGrade == obj.SelectedAnchorMaterial.MaterialGrade).FirstOrDefault();
                        else
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Embedement == obj.SelectedHnom.Value && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize && x.MaterialGrade == obj.SelectedAnchorMaterial.MaterialGrade).FirstOrDefault();

                    }
                    else if (obj.SelectedAnchorSize != null)
                    {
                        // Both unit paths choose criteria by whether an insert material is set.
                        // Without one, the anchor material id constrains material.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                        {
                            // With an insert material, the imperial query checks grade but not
                            // steel id, while the non-imperial query checks both. One catalogue
                            // row can match on one unit path and not the other.
                            if (obj.SelectedInsertMaterialType != null)
                            {
                                selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialGrade == obj.SelectedInsertMaterialType.MaterialGrade && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                            }
                            else
                            {
                                // Without an insert material, the anchor material id stands in for
                                // both grade and steel id.
                                selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialID == obj.SelectedAnchorMaterial.MaterialID && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                            }
                        }
                        else
                        {
                            // The non-imperial queries keep the same insert-or-anchor material
                            // split as the imperial path.
                            if (obj.SelectedInsertMaterialType != null)
                                selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialGrade == obj.SelectedInsertMaterialType.MaterialGrade && x.MaterialSteelID == obj.SelectedInsertMaterialType.MaterialSteelID && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                            else
                                selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialID == obj.SelectedAnchorMaterial.MaterialID && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                        }

                    }
                    else if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R2277)
                    {

                        // This is the same four-family gate as the soffit lookup, but the slab
                        // version also requires the embedment to match SelectedHnom.
                        if (obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP11 || obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP21 || obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP31 || obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP41)
                        {
                            if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                                selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value && x.InsertFamilyId == obj.SelectedInsertFamilyType.InsertFamilyId).FirstOrDefault();
                            else
                                selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value && x.InsertFamilyId == obj.SelectedInsertFamilyType.InsertFamilyId).FirstOrDefault();

                        }
                    }
                }

            }
            catch (Exception)
            {
                // Any failure is reduced to a null result, as in the other lookups.
                selectedItem = null;
            }
            return selectedItem;
        }
        /// <summary>
        /// CEN variant of the slab lookup, loading its tree through GetAnchorTreeDataCEN under the
        /// same two presets. The branch order is unchanged, but several criteria differ from the
        /// slab version. The imperial coupler path compares the display size without stripping the
        /// label. The non-imperial general path ignores any insert material.
        /// </summary>
        public AnchorSize GetSelectedItemDetailsForCEN(RectangularSlabBusinessObject obj)
        {
            try
            {

                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    // Composite deck type is fixed here too. Only the data source differs from the
                    // slab reload.
                    DataSet ds = LoadLookupValues.GetAnchorTreeDataCEN(Globals.Default.SelectedDesignMethod.Value, (int)DeckType.Composite);
                    AnchorGroups = ExtensionMethods.GetAnchorGroups(ds);
                }
                if (AnchorGroups.Count > 0)
                {
                    // Group-only prefilter, as in the other lookups. A null SelectedAnchor fails
                    // here and the call returns null.
                    ObservableCollection<AnchorSize> dt = CreateDataTable(AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId)).ToObservableCollection<AnchorSize>();
                    // R2878 criteria match the slab lookup: embedment is included, and MaterialID
                    // is compared to the insert steel id.
                    if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R2878)
                    {
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                            selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value && x.MaterialID == obj.SelectedInsertMaterialType.MaterialSteelID).FirstOrDefault();
                        else
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value && x.MaterialID == obj.SelectedInsertMaterialType.MaterialSteelID).FirstOrDefault();

                    }
                    else if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R1417 && obj.SelectedAnchorSize.ConnectionStyleID == (int)PowersAnchorConnectionStyle.Coupler)
                    {
                        // The imperial query uses the selected size's display size verbatim. The
                        // non-imperial query uses the insert's DisplayNominalDiameter plus insert
                        // steel id and grade.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                            selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.Embedement == obj.SelectedHnom.Value && x.MaterialSteelID == obj.SelectedInsertMaterialType.MaterialSteelID && x.MaterialGrade == obj.SelectedInsertMaterialType.MaterialGrade && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                        else
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialSteelID == obj.SelectedInsertMaterialType.MaterialSteelID && x.MaterialGrade == obj.SelectedInsertMaterialType.MaterialGrade && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value).FirstOrDefault();

                    }

                    else if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R1417 && obj.SelectedAnchorSize.ConnectionStyleID != (int)PowersAnchorConnectionStyle.Coupler)
                    {
                        // Only the imperial path checks the anchor material grade here. The
                        // non-imperial path matches on group, family, embedment, style and display
                        // size alone.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                            selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Embedement == obj.SelectedHnom.Value && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize && x.MaterialGrade == obj.SelectedAnchorMaterial.MaterialGrade).FirstOrDefault();
                        else
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Embedement == obj.SelectedHnom.Value && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();

                    }
                    else if (obj.SelectedAnchorSize != null)
                    {
                        // Only the imperial path branches on whether an insert material is chosen.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                        {
                            if (obj.SelectedInsertMaterialType != null)
                            {
                                selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialGrade == obj.SelectedInsertMaterialType.MaterialGrade && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                            }
                            else
                            {
                                selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialID == obj.SelectedAnchorMaterial.MaterialID && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                            }
                        }
                        else
                        {
                            // Non-imperial matching always uses the anchor material id, whether or
                            // not an insert material is chosen, so SelectedAnchorMaterial must be
                            // non-null.
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialID == obj.SelectedAnchorMaterial.MaterialID && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                        }

                    }
                    else if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R2277)
                    {

                        // The same four families, criteria and embedment check as the slab R2277
                        // branch.
                        if (obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP11 || obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP21 || obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP31 || obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP41)
                        {
                            if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                                selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value && x.InsertFamilyId == obj.SelectedInsertFamilyType.InsertFamilyId).FirstOrDefault();
                            else
                                selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value && x.InsertFamilyId == obj.SelectedInsertFamilyType.InsertFamilyId).FirstOrDefault();

                        }
                    }
                }

            }
            catch (Exception)
            {
                selectedItem = null;
            }
            return selectedItem;
        }

        /// <summary>
        /// Copies AnchorSize objects into an untyped table with one column per public property of
        /// AnchorSize, named after that property, and one row per item. It is static and touches no
        /// instance state. An empty sequence gives a table with columns and no rows. A null
        /// sequence throws when the loop starts.
        /// </summary>
        public static DataTable CreateDataTable(IEnumerable<AnchorSize> list)
        {
            // The same property array drives both the columns and each row's values. Index i of
            // every row therefore lines up with column i, whatever order reflection returns the
            // properties in.
            PropertyInfo[] infoArray = typeof(AnchorSize).GetProperties();
            DataTable dataTable = new DataTable();
            foreach (PropertyInfo pInfo in infoArray)
            {
                // DataColumn does not accept Nullable<T> as a data type, so an int? property
                // becomes an int column. A property that is not nullable keeps its own type.
                dataTable.Columns.Add(new DataColumn(pInfo.Name,
                    Nullable.GetUnderlyingType(pInfo.PropertyType) ??
                    pInfo.PropertyType));
            }
            // Each item is read in full through reflection. A getter that throws surfaces as an
            // exception that the calling lookup's catch turns into null.
            foreach (var item in list)
            {
                object[] fieldValueArray = new object[infoArray.Length];
                for (int i = 0; i < infoArray.Length; i++)
                {
                    // GetValue on a nullable property that holds no value returns null. That null
                    // goes into the row array as is.
                    fieldValueArray[i] = infoArray[i].GetValue(item);
                }
                // The array length always equals the column count, because both come from the same
                // property array.
                dataTable.Rows.Add(fieldValueArray);
            }
            return dataTable;
        }

        /// <summary>
        /// Base-mounted lookup. It reloads from the same composite-deck anchor tree as the slab
        /// lookup, but only under the BaseMounted preset. Under any other preset it searches the
        /// existing AnchorGroups, which may still hold data another lookup loaded.
        /// </summary>
        public AnchorSize GetSelectedItemDetailsBME(BaseMountedBusinessObject obj)
        {
            try
            {
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    DataSet ds = LoadLookupValues.GetAnchorTreeData(Globals.Default.SelectedDesignMethod.Value, (int)DeckType.Composite);
                    AnchorGroups = ExtensionMethods.GetAnchorGroups(ds);
                }
                // As elsewhere, a null collection throws here and an empty one returns the
                // previous result.
                if (AnchorGroups.Count > 0)
                {
                    ObservableCollection<AnchorSize> dt = CreateDataTable(AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId)).ToObservableCollection<AnchorSize>();
                    // The non-imperial R2878 query also requires Material to equal the insert's
                    // ProductMaterial, a criterion the imperial query lacks.
                    if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R2878)
                    {
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                            selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value && x.MaterialID == obj.SelectedInsertMaterialType.MaterialSteelID).FirstOrDefault();
                        else
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value && x.MaterialID == obj.SelectedInsertMaterialType.MaterialSteelID).FirstOrDefault();

                    }
                    else if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R1417 && obj.SelectedAnchorSize.ConnectionStyleID == (int)PowersAnchorConnectionStyle.Coupler)
                    {
                        // The imperial path strips the coupler label the same way as the slab
                        // lookup. The non-imperial path matches the insert's ProductMaterial and
                        // DisplayNominalDiameter instead of the selected size's display size.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                            selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.Embedement == obj.SelectedHnom.Value && x.MaterialSteelID == obj.SelectedInsertMaterialType.MaterialSteelID && x.MaterialGrade == obj.SelectedInsertMaterialType.MaterialGrade && x.AnchorDisplaySize == (obj.SelectedAnchorSize.AnchorDisplaySize.IndexOf("coupler") != -1 ? obj.SelectedAnchorSize.AnchorDisplaySize.Split('(')[0].Replace("coupler", String.Empty).Trim() : obj.SelectedAnchorSize.AnchorDisplaySize)).FirstOrDefault();
                        else
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value).FirstOrDefault();

                    }

                    else if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R1417 && obj.SelectedAnchorSize.ConnectionStyleID != (int)PowersAnchorConnectionStyle.Coupler)
                    {
                        // As in the CEN lookup, the grade criterion applies only on the imperial
                        // path.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                            selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Embedement == obj.SelectedHnom.Value && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize && x.MaterialGrade == obj.SelectedAnchorMaterial.MaterialGrade).FirstOrDefault();
                        else
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Embedement == obj.SelectedHnom.Value && x.ConnectionStyleId == obj.SelectedAnchorSize.ConnectionStyleID && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();

                    }
                    else if (obj.SelectedAnchorSize != null)
                    {
                        // As in the CEN lookup, the insert material matters only on the imperial
                        // path. The non-imperial query always matches on the anchor material id.
                        if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                        {
                            if (obj.SelectedInsertMaterialType != null)
                            {
                                selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialGrade == obj.SelectedInsertMaterialType.MaterialGrade && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                            }
                            else
                            {
                                selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialID == obj.SelectedAnchorMaterial.MaterialID && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                            }
                        }
                        else
                        {
                            selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.MaterialID == obj.SelectedAnchorMaterial.MaterialID && x.Embedement == obj.SelectedHnom.Value && x.AnchorDisplaySize == obj.SelectedAnchorSize.AnchorDisplaySize).FirstOrDefault();
                        }

                    }
                    else if (obj.SelectedAnchor.AnchorGroupId == (int)PowersAnchorGroup.R2277)
                    {

                        // The same four-family gate with embedment as the slab lookup. Other R2277
                        // families fall through and return the stored value.
                        if (obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP11 || obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP21 || obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP31 || obj.SelectedAnchor.AnchorFamilyID == (int)PowersAnchorFamily.EzIP41)
                        {
                            if (Globals.Default.CurrentDesignUnit == DesignUnit.Imperial)
                                selectedItem = AnchorGroups.SelectMany(x => x.AnchorType).SelectMany(x => x.AnchorConnectionstyles).SelectMany(x => x.AnchorMaterials).SelectMany(x => x.AnchorSizes).Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value && x.InsertFamilyId == obj.SelectedInsertFamilyType.InsertFamilyId).FirstOrDefault();
                            else
                                selectedItem = dt.Where(x => x.AnchorGroupId == obj.SelectedAnchor.AnchorGroupId && x.AnchorFamilyId == obj.SelectedAnchor.AnchorFamilyID && x.Material == obj.SelectedInsertMaterialType.ProductMaterial && x.AnchorDisplaySize == obj.SelectedInsertSize.DisplayNominalDiameter && x.Embedement == obj.SelectedHnom.Value && x.InsertFamilyId == obj.SelectedInsertFamilyType.InsertFamilyId).FirstOrDefault();

                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including one from a missing selection, becomes a null result.
                selectedItem = null;
            }
            return selectedItem;

        }


        /// <summary>
        /// Public and settable, so a caller can supply anchor data that lookups running under
        /// non-reloading presets will search. Each lookup that reloads replaces the whole
        /// collection rather than merging into it.
        /// </summary>
        public ObservableCollection<AnchorGroup> AnchorGroups
        {
            get { return _anchorGroups; }
            // The setter never compares the old and new values, so every assignment notifies
            // listeners, including one that passes the same reference.
            set
            {
                _anchorGroups = value;
                RaisePropertyChanged("AnchorGroups");
            }
        }
        /// <summary>
        /// Raised only for AnchorGroups. Lookup results stored in the private field produce no
        /// notification.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Listeners receive the name as a plain string, so it must stay equal to the property name
        /// for bindings to pick it up. When nothing is subscribed the event is null and the call
        /// does nothing.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
