/*
 * Keeps the anchor grid (AnchorSize) in step with the anchor chosen for the active design preset,
 * and runs the per-family anchor calculations in parallel. Each SetChecked method first calls the
 * matching ResetAnchorCalculateData overload, then clears all checks and enables every compare
 * box. It then gets the stored selection from SelectedAnchorDetails and checks the first grid row
 * that matches it field by field. LoadNVIValues hands each background calculation its own Clone()
 * of _anchorForce and awaits them all. The soffit helpers choose a mechanical-anchor property row
 * by embedment, hole location and flute width, and copy its values onto the anchor.
 */
using DALRONO.TORMEREX.UIPresentation.Utility.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using AnchorData = BusinessObjects.BusinessObjects.AnchorData;
using AnchorSize = DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree.AnchorSize;
using DesignMethod = DALRONO.TORMEREX.BusinessObject.DesignMethod;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    /// <summary>
    /// Anchor Calculate View Model Class
    /// </summary>
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        #region Constructor

        /// <summary>
        /// Has two modes, chosen by IsSetActiveAnchor. When the flag is set, only the checks are
        /// cleared and the flag is consumed, so calculated outputs survive this one call. Otherwise
        /// every row loses its image, validity text and three output values, and comparing is
        /// disabled. The obj argument is not read. Exceptions are logged and not rethrown, so
        /// callers go on with whatever state was reached.
        /// </summary>
        private void ResetAnchorCalculateData(RectangularSlabBusinessObject obj)
        {
            try
            {
                if (AnchorSize != null)
                {
                    // IsSetActiveAnchor is a one-shot flag: it is reset to false here, so the next
                    // reset with no new flag wipes results.
                    if (IsSetActiveAnchor)
                    {
                        // ToList is needed because ForEach is a List<T> method; the rows it
                        // changes are the same objects held in AnchorSize.
                        AnchorSize.ToList().ForEach(t => t.IsChecked = false);
                        IsSetActiveAnchor = false;
                    }
                    else
                    {
                        // Empty strings, not nulls, clear the text outputs; the image is cleared
                        // with null.
                        AnchorSize.ToList().ForEach(t =>
                        {
                            t.IsChecked = false;
                            t.Image = null;
                            t.IsValidAnchor = "";
                            t.OutputValue1 = "";
                            t.OutputValue2 = "";
                            t.OutputValue3 = "";
                        });
                        // With every output cleared there is nothing left to compare, so the
                        // compare button is turned off.
                        CompareButtonIsEnable = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error" + ex, LogType.Error);
            }
        }
        /// <summary>
        /// Same two-mode reset as the RectangularSlabBusinessObject overload; only the parameter
        /// type differs, so overload resolution picks this one for soffit callers.
        /// </summary>
        private void ResetAnchorCalculateData(SoffitOfDeckMemberBusinessObject obj)
        {
            try
            {
                if (AnchorSize != null)
                {
                    if (IsSetActiveAnchor)
                    {
                        AnchorSize.ToList().ForEach(t => t.IsChecked = false);
                        IsSetActiveAnchor = false;
                    }
                    else
                    {
                        AnchorSize.ToList().ForEach(t =>
                        {
                            t.IsChecked = false;
                            t.Image = null;
                            t.IsValidAnchor = "";
                            t.OutputValue1 = "";
                            t.OutputValue2 = "";
                            t.OutputValue3 = "";
                        });
                        CompareButtonIsEnable = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error" + ex, LogType.Error);
            }
        }
        /// <summary>
        /// Same two-mode reset, chosen by overload for base-mounted callers; obj is not read here
        /// either.
        /// </summary>
        private void ResetAnchorCalculateData(BaseMountedBusinessObject obj)
        {
            try
            {
                if (AnchorSize != null)
                {
                    if (IsSetActiveAnchor)
                    {
                        AnchorSize.ToList().ForEach(t => t.IsChecked = false);
                        IsSetActiveAnchor = false;
                    }
                    else
                    {
                        AnchorSize.ToList().ForEach(t =>
                        {
                            t.IsChecked = false;
                            t.Image = null;
                            t.IsValidAnchor = "";
                            t.OutputValue1 = "";
                            t.OutputValue2 = "";
                            t.OutputValue3 = "";
                        });
                        CompareButtonIsEnable = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error" + ex, LogType.Error);
            }
        }

        #endregion Constructor

        #region Selected index changed of anchor grid

        /// <summary>
        /// The set Checked selected anchor style
        /// </summary>
        /// <param name="obj">
        /// The object.
        /// </param>
        private void SetCheckedSoffitAnchor(SoffitOfDeckMemberBusinessObject obj)
        {
            // selectedItem stays null unless the lookup below finds a stored selection; a null
            // result leaves every row unchecked.
            AnchorSize selectedItem = null;
            SelectedAnchorDetails anchorDetail = new SelectedAnchorDetails();
            try
            {
                if (AnchorSize != null)
                {
                    // The reset runs before the checks are cleared, so if IsSetActiveAnchor was
                    // set, outputs are kept and only the selection marker moves.
                    ResetAnchorCalculateData(obj);

                    // Set All Check to false
                    AnchorSize.ToList().ForEach(t => t.IsChecked = false);

                    // Set All Compare check enabled 
                    AnchorSize.ToList().ForEach(t => t.ChkCompareEnabled = true);

                    // The soffit-specific lookup is used whatever the design method, unlike the
                    // rectangular-slab path.
                    selectedItem = anchorDetail.GetSelectedItemDetailsSODM(obj);

                    if (selectedItem != null)
                    {
                        // A row matches only if every listed field is equal. Embedment is a string
                        // parsed with double.Parse under the current culture and compared exactly:
                        // "3.25" matches an Embedement of 3.25 but not 3.2500001. A non-numeric
                        // Embedment throws, the catch below logs it, and no row gets checked. This
                        // preset also compares MaterialSteelID.
                        AnchorData selectedAnchorFromViewReport = AnchorSize.FirstOrDefault(i =>
                                              i.AnchorDisplaySize == selectedItem.AnchorDisplaySize &&
                                              i.ConnectionStyleId == selectedItem.ConnectionStyleId &&
                                              double.Parse(i.Embedment) == selectedItem.Embedement &&
                                              i.InsertFamilyId == selectedItem.InsertFamilyId &&
                                              i.MaterialID == selectedItem.MaterialID &&
                                              i.MaterialGrade == selectedItem.MaterialGrade &&
                                              i.MaterialSteelID == selectedItem.MaterialSteelID &&
                                              i.AnchorFamilyId == selectedItem.AnchorFamilyId &&
                                              i.AnchorGroupId == selectedItem.AnchorGroupId &&
                                              i.AnchorTypeId == selectedItem.AnchorTypeId &&
                                              i.AnchorDisplaySize == selectedItem.AnchorDisplaySize &&
                                              i.Diameter == selectedItem.Diameter
                                                  );


                        // Only the first matching row is checked; if none match, the grid is left
                        // with no selection.
                        if (selectedAnchorFromViewReport != null)
                            selectedAnchorFromViewReport.IsChecked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error" + ex, LogType.Error);
            }
        }
        private void SetCheckedSelectedAnchor(RectangularSlabBusinessObject obj)
        {
            // Follows the same order as SetCheckedSoffitAnchor: reset, clear checks, enable
            // compare boxes, then look up and re-check the stored selection.
            AnchorSize selectedItem = null;
            SelectedAnchorDetails anchorDetail = new SelectedAnchorDetails();
            try
            {
                if (AnchorSize != null)
                {
                    ResetAnchorCalculateData(obj);

                    // Set All Check to false
                    AnchorSize.ToList().ForEach(t => t.IsChecked = false);

                    // Set All Compare check enabled 
                    AnchorSize.ToList().ForEach(t => t.ChkCompareEnabled = true);

                    // CommentaryStatic and EN1992_4 take the CEN lookup; every other design method
                    // uses the general lookup.
                    if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CommentaryStatic ||
                            Globals.Default.SelectedDesignMethod.Value == DesignMethod.EN1992_4)
                        selectedItem = anchorDetail.GetSelectedItemDetailsForCEN(obj);
                    else
                        selectedItem = anchorDetail.GetSelectedItemDetails(obj);

                    if (selectedItem != null)
                    {
                        // Same exact field match as the soffit case, except that MaterialSteelID
                        // is not compared. So two rows that differ only in steel material can both
                        // match, and the first one in grid order wins.
                        AnchorData selectedAnchorFromViewReport = AnchorSize.FirstOrDefault(i =>
                                              i.AnchorDisplaySize == selectedItem.AnchorDisplaySize &&
                                              i.ConnectionStyleId == selectedItem.ConnectionStyleId &&
                                              double.Parse(i.Embedment) == selectedItem.Embedement &&
                                              i.InsertFamilyId == selectedItem.InsertFamilyId &&
                                              i.MaterialID == selectedItem.MaterialID &&
                                              i.MaterialGrade == selectedItem.MaterialGrade &&
                                              i.AnchorFamilyId == selectedItem.AnchorFamilyId &&
                                              i.AnchorGroupId == selectedItem.AnchorGroupId &&
                                              i.AnchorTypeId == selectedItem.AnchorTypeId &&
                                              i.Diameter == selectedItem.Diameter
                                                  );


                        // A missing match is not an error; the grid simply has no checked row.
                        if (selectedAnchorFromViewReport != null)
                            selectedAnchorFromViewReport.IsChecked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error" + ex, LogType.Error);
            }
        }
        private void SetCheckedBMEAnchor(BaseMountedBusinessObject obj)
        {
            // Same flow for the base-mounted preset, using the BME lookup.
            AnchorSize selectedItem = null;
            SelectedAnchorDetails anchorDetail = new SelectedAnchorDetails();
            try
            {
                if (AnchorSize != null)
                {
                    ResetAnchorCalculateData(obj);

                    // Set All Check to false
                    AnchorSize.ToList().ForEach(t => t.IsChecked = false);

                    // Set All Compare check enabled 
                    AnchorSize.ToList().ForEach(t => t.ChkCompareEnabled = true);

                    selectedItem = anchorDetail.GetSelectedItemDetailsBME(obj);

                    if (selectedItem != null)
                    {
                        // Matches on the same fields as the rectangular-slab case, in a different
                        // order. Since && short-circuits left to right, an unparsable Embedment
                        // throws only for rows whose AnchorDisplaySize and ConnectionStyleId
                        // already match.
                        AnchorData selectedAnchorFromViewReport = AnchorSize.FirstOrDefault(i =>
                                              i.AnchorDisplaySize == selectedItem.AnchorDisplaySize &&
                                              i.ConnectionStyleId == selectedItem.ConnectionStyleId &&
                                              double.Parse(i.Embedment) == selectedItem.Embedement &&
                                              i.InsertFamilyId == selectedItem.InsertFamilyId &&
                                              i.MaterialID == selectedItem.MaterialID &&
                                              i.AnchorFamilyId == selectedItem.AnchorFamilyId &&
                                              i.AnchorGroupId == selectedItem.AnchorGroupId &&
                                              i.AnchorTypeId == selectedItem.AnchorTypeId &&
                                              i.AnchorDisplaySize == selectedItem.AnchorDisplaySize &&
                                              i.Diameter == selectedItem.Diameter &&
                                              i.MaterialGrade == selectedItem.MaterialGrade
                                                  );


                        // Only the first match in grid order is checked.
                        if (selectedAnchorFromViewReport != null)
                            selectedAnchorFromViewReport.IsChecked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error" + ex, LogType.Error);
            }
        }

        #endregion Selected index changed of anchor grid

        #region Load NVI Logic of Anchor Design Methods

        /// <summary>
        /// Runs the calculation sets for the active preset at the same time and completes when all
        /// of them finish. A preset not named in these branches does nothing after the reset.
        /// </summary>
        public async Task LoadNVIValues()
        {
            try
            {
                // Called before any Clone() so every copy is taken after the reset.
                ResetAnchorForce();
                 // RectangularSlab, TopOfDeckMember and BaseMounted run the same four calculation
                 // sets; SoffitOfDeckMember runs only the mechanical and CIP soffit sets.
                 if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab)
                {
                    // Each task gets its own Clone() instead of the shared _anchorForce field, so
                    // the parallel tasks are not handed one common AnchorForce object.
                    AnchorForce mechanicalAnchorForce = _anchorForce.Clone();
                    AnchorForce adhesiveAnchorForce = _anchorForce.Clone();
                    AnchorForce CIPBoltsAnchorForce = _anchorForce.Clone();
                    AnchorForce CIPAnchorForce = _anchorForce.Clone();

                    // Task.Factory.StartNew queues each set on the thread pool, so all sets in a
                    // branch run concurrently and off the calling thread.
                    Task t1 = Task.Factory.StartNew(() =>
                    {
                        GetMechanicalCalculationsData(mechanicalAnchorForce);
                    });

                    Task t2 = Task.Factory.StartNew(() =>
                    {
                        GetAdhesiveCalculationsData(adhesiveAnchorForce);
                    });

                    Task t3 = Task.Factory.StartNew(() =>
                    {
                        GetCIPBoltsCalculationsData(CIPBoltsAnchorForce);
                    });

                    Task t4 = Task.Factory.StartNew(() =>
                    {
                        GetCIPCalculationsData(CIPAnchorForce);
                    });

                    // If any task throws, await rethrows the first exception and the catch below
                    // logs it. Tasks that had already started are not cancelled.
                    await Task.WhenAll(t1, t2, t3, t4);
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    // The soffit branch needs only two clones, one for each of its two tasks.
                    AnchorForce mechanicalSoffitAnchorForce = _anchorForce.Clone();
                    AnchorForce CIPSoffitAnchorForce = _anchorForce.Clone();

                    // Runs the mechanical soffit set on the thread pool, alongside the CIP set
                    // below.
                    Task t5 = Task.Factory.StartNew(() =>
                    {
                        GetMechanicalSoffitCalculationsData(mechanicalSoffitAnchorForce);
                    });

                    Task t6 = Task.Factory.StartNew(() =>
                    {
                        GetCIPSoffitCalculationsData(CIPSoffitAnchorForce);
                    });

                    // Both soffit sets must finish before LoadNVIValues completes.
                    await Task.WhenAll(t5, t6);
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    AnchorForce mechanicalAnchorForce = _anchorForce.Clone();
                    AnchorForce adhesiveAnchorForce = _anchorForce.Clone();
                    AnchorForce CIPBoltsAnchorForce = _anchorForce.Clone();
                    AnchorForce CIPAnchorForce = _anchorForce.Clone();

                    Task t1 = Task.Factory.StartNew(() =>
                    {
                        GetMechanicalCalculationsData(mechanicalAnchorForce);
                    });

                    Task t2 = Task.Factory.StartNew(() =>
                    {
                        GetAdhesiveCalculationsData(adhesiveAnchorForce);
                    });

                    Task t3 = Task.Factory.StartNew(() =>
                    {
                        GetCIPBoltsCalculationsData(CIPBoltsAnchorForce);
                    });

                    Task t4 = Task.Factory.StartNew(() =>
                    {
                        GetCIPCalculationsData(CIPAnchorForce);
                    });
                    // Same four-way wait as the rectangular-slab branch.
                    await Task.WhenAll(t1, t2, t3, t4);
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    AnchorForce mechanicalAnchorForce = _anchorForce.Clone();
                    AnchorForce adhesiveAnchorForce = _anchorForce.Clone();
                    AnchorForce CIPBoltsAnchorForce = _anchorForce.Clone();
                    AnchorForce CIPAnchorForce = _anchorForce.Clone();

                    Task t1 = Task.Factory.StartNew(() =>
                    {
                        GetMechanicalCalculationsData(mechanicalAnchorForce);
                    });

                    Task t2 = Task.Factory.StartNew(() =>
                    {
                        GetAdhesiveCalculationsData(adhesiveAnchorForce);
                    });

                    Task t3 = Task.Factory.StartNew(() =>
                    {
                        GetCIPBoltsCalculationsData(CIPBoltsAnchorForce);
                    });

                    Task t4 = Task.Factory.StartNew(() =>
                    {
                        GetCIPCalculationsData(CIPAnchorForce);
                    });
                    // Same four-way wait as the rectangular-slab branch.
                    await Task.WhenAll(t1, t2, t3, t4);
                }
            }
            catch (Exception ex)
            {
                // All failures end here, so callers awaiting LoadNVIValues never see an exception.
                Log.WriteLog("Error LoadNVIValues:" + ex + Environment.NewLine, LogType.Error);
            }
        }

        #region Soffit of Deck Member

        /// <summary>
        /// Calculates each mechanical result in turn within one task, and all of them share that
        /// task's single AnchorForce clone.
        /// </summary>
        private void GetMechanicalSoffitCalculationsData(AnchorForce mechanicalSoffitAnchorForce)
        {
            foreach (AnchorData _tempAnchorSizeSODM in MechanicalResults)
            {
                CalculateSoffitMechanicalData(_tempAnchorSizeSODM, mechanicalSoffitAnchorForce);
            }
        }

        /// <summary>
        /// Same per-item loop over CIPResults, sharing the CIP soffit clone.
        /// </summary>
        private void GetCIPSoffitCalculationsData(AnchorForce CIPSoffitAnchorForce)
        {
            foreach (AnchorData _tempAnchorSizeSODM in CIPResults)
            {
                CalculateSoffitCIPData(_tempAnchorSizeSODM, CIPSoffitAnchorForce);
            }
        }

        /// <summary>
        /// Picks the row for the current soffit hole location with the largest DeckSize that is not
        /// above the selected form type's FluteWidthLower. For example, with DeckSizes 2, 3 and 4.5
        /// and a FluteWidthLower of 3.5, the row with 3 is returned. Returns null for a null or
        /// empty list, for no location match, or when every DeckSize exceeds the flute width. It
        /// reads the shared SoffitOfDeckMember.Instance state, so that state must be set first.
        /// </summary>
        public AnchorSizeAdditionalPropertiesForMechanicalAnchors GetAdditionalPropertyForMechanicalAnchorOnHoleLoacationAndBaseMaterialFormType(List<AnchorSizeAdditionalPropertiesForMechanicalAnchors> nearestMinHmins)
        {
            if (nearestMinHmins == null || nearestMinHmins.Count == 0)
                return null;

            // Filters on the SelectedLocation held by the SoffitOfDeckMember singleton, not on
            // anything passed in.
            var _locationFilteredNearestMinHmins = nearestMinHmins.Where(t => t.HoleLocationID == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLocation.Value).ToList();

            if (_locationFilteredNearestMinHmins == null || _locationFilteredNearestMinHmins.Count == 0)
                return null;

            // OrderByDescending is a stable sort, so when DeckSizes tie, the input order decides.
            // Callers that pass the list sorted by Hmin descending get the highest Hmin among
            // equal deck sizes.
            var _additionalPropertyForMechanicalAnchors = _locationFilteredNearestMinHmins
                                                          .Where(t => t.DeckSize <= SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedBaseMaterialFormType.FluteWidthLower)
                                                          .OrderByDescending(x => x.DeckSize)
                                                          .FirstOrDefault();

            if (_additionalPropertyForMechanicalAnchors == null)
                return null;

            return _additionalPropertyForMechanicalAnchors;
        }

        /// <summary>
        /// Fills the anchor's mechanical fields from the chosen property row and returns that same
        /// instance. Returns null when no row applies, or when parsing or filtering throws (for
        /// example a non-numeric Embedment or a null property list). The changes are made to the
        /// object passed in, even though a new AnchorData is created first.
        /// </summary>
        private AnchorData FilterMechPropertiesForSODM(AnchorData _tempadditionalPropertyForMechanicalSoffit)
        {
            try
            {
                AnchorData _anchorSizeSODM = new AnchorData();

                // Keeps only rows whose EmbedmentNominal equals the parsed Embedment exactly. The
                // sort by Hmin descending decides which row wins when the DeckSize values tie in
                // the selection that follows.
                var _filterMechAnchorPropertiesValues = _tempadditionalPropertyForMechanicalSoffit.MechanicalAdditionalPropertiesList.Where(t => t.EmbedmentNominal == double.Parse(_tempadditionalPropertyForMechanicalSoffit.Embedment)).OrderByDescending(X => X.Hmin).ToList();


              AnchorSizeAdditionalPropertiesForMechanicalAnchors _additionalPropertyForMechanicalAnchor = null;

                // Only AnchorGroupId 1 gets a lookup; for any other group the property stays null
                // and the method returns null.
                if (_tempadditionalPropertyForMechanicalSoffit.AnchorGroupId == 1)
                {
                    _additionalPropertyForMechanicalAnchor = GetAdditionalPropertyForMechanicalAnchorOnHoleLoacationAndBaseMaterialFormType(_filterMechAnchorPropertiesValues);
                }


                if (_additionalPropertyForMechanicalAnchor != null)
                {
                    // Hef and A_Hmin both take EmbedmentEffective; Smin comes from SminC.
                    _tempadditionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties = _additionalPropertyForMechanicalAnchor;
                    _tempadditionalPropertyForMechanicalSoffit.Hef = _additionalPropertyForMechanicalAnchor.EmbedmentEffective;
                    _tempadditionalPropertyForMechanicalSoffit.Hmin = _additionalPropertyForMechanicalAnchor.Hmin;
                    _tempadditionalPropertyForMechanicalSoffit.Cmin = _additionalPropertyForMechanicalAnchor.Cmin;
                    _tempadditionalPropertyForMechanicalSoffit.Smin = _additionalPropertyForMechanicalAnchor.SminC;
                    _tempadditionalPropertyForMechanicalSoffit.DrillBitId = _additionalPropertyForMechanicalAnchor.DrillBitID;
                    _tempadditionalPropertyForMechanicalSoffit.A_Hmin = _additionalPropertyForMechanicalAnchor.EmbedmentEffective;
                    _anchorSizeSODM = _tempadditionalPropertyForMechanicalSoffit;
                }
                else
                {
                    // A null return tells the caller this anchor has no usable soffit property
                    // row.
                    _anchorSizeSODM = null;
                }

                return _anchorSizeSODM;

            }
            catch (Exception ex)
            {
                // The exception is logged and turned into the same null result as a missing
                // property row, so callers cannot tell the two apart.
                Log.WriteLog("Error" + ex, LogType.Error);
                return null;

            }
        }

        #endregion Soffit of Deck Member

        #endregion Load NVI Logic of Anchor Design Methods

    }
}
