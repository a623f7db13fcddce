/*
 * Holds the nominal embedment (Hnom) choices for the base-mounted anchor screen and derives Hef,
 * Hmin, Cmin and Smin from the anchor property rows it receives. The Messenger handlers store the
 * incoming row tables, rebuild Hnoms and pick a SelectedHnom. The SelectedHnom setter then
 * branches on the anchor group (1, 2, or 3 split by family) to fill the values. While the
 * BaseMounted preset is active, the Hef, Hmin, Cmin and Smin setters write each value back into
 * the shared BaseMounted.Instance business object, and results are broadcast under "SelectedHnom"
 * and "SelectedHefHminCminSmin". A table must arrive before a selection, because the setter reads
 * the stored table for the current group.
 */
using BusinessObjects.BusinessObjects;
using BusinessObjects.Messages;
using CustomControls;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted
{
    using BaseMounted = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;

    /// <summary>
    /// View model bound to the Hnom user control. Its state is spread over its own fields and the
    /// BaseMounted singleton's business object, which many methods here both read and write.
    /// </summary>
    public class userControlHnomViewModel : INotifyPropertyChanged
    {
        private double _hnom;
        private ObservableCollection<Hnom> _hnoms;
        private Hnom _selectedHnom;
        private string _hnomUnit;
        private double _hef;
        private string _hefUnit;
        private double _hmin;
        private string _hminUnit;
        /// <summary>
        /// Cmin and Smin are nullable so that an empty property table can clear them; every
        /// outgoing HefHminCminSmin message turns a null into 0.0.
        /// </summary>
        private double? _cmin;
        private string _cminUnit;
        private double? _smin;
        private string _sminUnit;

        /// <summary>
        /// Both embedment flags are only set to false by the constructor and exposed for binding;
        /// nothing else here changes them.
        /// </summary>
        private bool _embedementSelectionType;
        private bool _isEmbedementSelectiontypeEnabled;
        /// <summary>
        /// Drill bit id of the row last used for the values, or 0 for cast-in bolts and cleared
        /// tables.
        /// </summary>
        private int DrillBitId { get; set; }

        /// <summary>
        /// Replaced as a whole by each incoming mechanical anchor message; after processing, its
        /// rows have ActiveAnchor and the anchor-tree flag cleared.
        /// </summary>
        public ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>
            AdditionalPropertiesOfSelectedMechanicalAnchor { get; set; }

        /// <summary>
        /// Cast-in anchor rows, read by the SelectedHnom setter to find Hef, Hmin, Cmin and Smin
        /// for the chosen Hnom.
        /// </summary>
        public ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>
            AdditionalPropertiesOfSelectedCastInPlaceAnchor { get; set; }

        /// <summary>
        /// Adhesive anchor rows; row 0 gives the Hef range and the hole-condition match picks the
        /// row for Cmin and Smin.
        /// </summary>
        public ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>
            AdditionalPropertiesOfSelectedAdhesiveAnchor { get; set; }

        /// <summary>
        /// Cast-in bolt rows; only row 0 is ever read.
        /// </summary>
        public ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>
            AdditionalPropertiesOfSelectedCastInPlaceBolt { get; set; }

        /// <summary>
        /// Handlers are registered before the flags are set, so the flag setters already raise
        /// PropertyChanged against a fully wired instance.
        /// </summary>
        public userControlHnomViewModel()
        {
            RegisterMessengers();

            IsEmbedementSelectiontypeEnabled = false;
            EmbedementSelectiontype = false;
        }

        /// <summary>
        /// Subscribes each handler to its Messenger key, unregistering the same key (and, for the
        /// last three, the same second token) just before registering it.
        /// </summary>
        private void RegisterMessengers()
        {
            Messenger.Default.Unregister("AnchorSizeAdditionalPropertiesForMechanicalAnchors");
            Messenger.Default.Register<ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>>(
                "AnchorSizeAdditionalPropertiesForMechanicalAnchors",
                OnAnchorSizeAdditionalPropertiesForMechanicalAnchorsReceivedBME);

            Messenger.Default.Unregister("InsertSizeAdditionalPropertiesForAdhesiveAnchors");
            Messenger.Default.Register<ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>>(
                "InsertSizeAdditionalPropertiesForAdhesiveAnchors",
                OnInsertSizeAdditionalPropertiesForAdhesiveAnchorsReceived);

            Messenger.Default.Unregister("InsertSizeAdditionalPropertiesForCastInPlaceBolt");
            Messenger.Default.Register<ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>>(
                "InsertSizeAdditionalPropertiesForCastInPlaceBolt",
                OnInsertSizeAdditionalPropertiesForCastInPlaceBoltReceived);

            Messenger.Default.Unregister("AnchorSizeAdditionalPropertiesForCastInPlaceAnchors");
            Messenger.Default.Register<ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>>(
                "AnchorSizeAdditionalPropertiesForCastInPlaceAnchors",
                OnAnchorSizeAdditionalPropertiesForCastInPlaceAnchorsReceived);

            Messenger.Default.Unregister("calculatedCminSmin");
            Messenger.Default.Register<CalculatedCminSmin>("calculatedCminSmin", OnCalculatedCminSminReceived);

            // Carries the new base material thickness as a double; the handler only acts on it for
            // mechanical anchors.
            Messenger.Default.Unregister("BaseMaterialThicknessChangedForRectangularSlabFlagReceived", "BaseMaterialThicknessChangedForRectangularSlab");
            Messenger.Default.Register<double>("BaseMaterialThicknessChangedForRectangularSlabFlagReceived", OnBaseMaterialThicknessChangeFlagReceived, "BaseMaterialThicknessChangedForRectangularSlab");

            // The bool payload of this and the adhesive torque message is not read by their
            // handlers; the message only acts as a trigger.
            Messenger.Default.Unregister("TorquedAnchorOrBaseConditionOrCoverBaseOrCoverEdgeChanged", "ChangesTriggeredForCastInPlaceBolts");
            Messenger.Default.Register<bool>("TorquedAnchorOrBaseConditionOrCoverBaseOrCoverEdgeChanged", OnTorquedAnchorOrBaseConditionOrCoverBaseOrCoverEdgeChanged, "ChangesTriggeredForCastInPlaceBolts");

            Messenger.Default.Unregister("AdhesiveAnchorsWithTorqueChecked", "ChangesTriggeredForAdhesiveAnchorsWithTorqueChecked");
            Messenger.Default.Register<bool>("AdhesiveAnchorsWithTorqueChecked", OnChangesTriggeredForAdhesiveAnchorsWithTorqueChecked, "ChangesTriggeredForAdhesiveAnchorsWithTorqueChecked");
        }

        /// <summary>
        /// For group 2 (adhesive) anchors only Cmin is recomputed, from the reduced-torque flag;
        /// Hef, Hmin and Smin stay as they were.
        /// </summary>
        private void OnChangesTriggeredForAdhesiveAnchorsWithTorqueChecked(bool changed)
        {
            if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted
                && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId == 2)
            {
                CalculateCminForReducedTorqueAdhesiveAnchors();
            }
        }

        /// <summary>
        /// Recomputes the mechanical anchor values against the thickness in the message, not the
        /// thickness stored on the business object.
        /// </summary>
        private void OnBaseMaterialThicknessChangeFlagReceived(double obj)
        {
            if (Globals.Default.SelectedDesignPreset != DesignPresets.BaseMounted)
            {
                return;
            }
            if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId != 1)
            {
                return;
            }

            CalculateCminAndSminForMechanicalAnchors(obj);
        }
        
        /// <summary>
        /// Returns unless the BaseMounted preset is active and the anchor is in group 3 with family
        /// 20, 36, 37 or 38, which is the cast-in bolt case. Only those bolts derive Cmin, Smin and
        /// Hmin from torque, cover base and cover edge.
        /// </summary>
        private void OnTorquedAnchorOrBaseConditionOrCoverBaseOrCoverEdgeChanged(bool changed)
        {
            if (Globals.Default.SelectedDesignPreset != DesignPresets.BaseMounted ||
                BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId != 3 || (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 20 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 36 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 37 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 38))
            {
                return;
            }

            CalculateHefHminCminSminForCastInPlaceBolts();
        }


        /// <summary>
        /// Goes through the Cmin and Smin setters, so the values also reach the business object's
        /// A_Cmin and A_Smin under the BaseMounted preset.
        /// </summary>
        private void OnCalculatedCminSminReceived(CalculatedCminSmin obj)
        {
            Cmin = obj.Cmin;
            Smin = obj.Smin;
        }

        /// <summary>
        ///     Anchor Size Additional Properties - Mechanical Anchors received
        /// </summary>
        /// <param name="obj"></param>
        private void OnAnchorSizeAdditionalPropertiesForMechanicalAnchorsReceivedBME(
            ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors> obj)
        {
            // The table is stored before any check, so it is kept even when the selected anchor is
            // null or not mechanical.
            try
            {
                AdditionalPropertiesOfSelectedMechanicalAnchor = obj;
                if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor != null)
                {
                    if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId == 1)
                    {
                        // Builds one Hnom per distinct EmbedmentNominal, sorted ascending; for
                        // rows with 3.25, 2.0, 3.25 the list becomes 2.0, 3.25. Assigning Hnoms
                        // before SelectedHnom lets the view fill the list before a selection
                        // arrives.
                        Hnoms = obj.Select(hnom => new Hnom
                                {
                                    Name = hnom.EmbedmentNominal.ToString(),
                                    Value = hnom.EmbedmentNominal,
                                    MaterialGrade = hnom.MaterialGrade
                                })?
                            .DistinctBy(p => p.Value)
                            .OrderBy(p => p.Value)
                            .ToObservableCollection();

                        // When the rows came from the anchor tree, the Hnom matching row 0's
                        // ActiveAnchor.Embedement is chosen; otherwise the first Hnom whose
                        // MaterialGrade matches the selected anchor material. If nothing matches,
                        // SelectedHnom becomes null and the setter skips all calculations.
                        if (AdditionalPropertiesOfSelectedMechanicalAnchor != null &&
                            AdditionalPropertiesOfSelectedMechanicalAnchor.Count > 0 &&
                            AdditionalPropertiesOfSelectedMechanicalAnchor[0].IsSetActiveFromAnchorTree)
                        {
                            SelectedHnom =
                                Hnoms?.Where(
                                    x => x.Value == AdditionalPropertiesOfSelectedMechanicalAnchor[0].ActiveAnchor.Embedement)
                                    .FirstOrDefault();
                        }
                        else
                        {
                            SelectedHnom =
                                Hnoms?.Where(
                                        x =>
                                            x.MaterialGrade ==
                                            BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorMaterial.MaterialGrade)
                                    .FirstOrDefault();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in OnAnchorSizeAdditionalPropertiesForMechanicalAnchorsReceived. " + ex.ToString(), LogType.ErrorLog);
            }
            finally
            {
                // Runs even after an exception, so the anchor-tree selection applies to this one
                // message only; a later message with the same rows falls back to the
                // material-grade match.
                if (AdditionalPropertiesOfSelectedMechanicalAnchor != null)
                {
                    AdditionalPropertiesOfSelectedMechanicalAnchor.ToList().ForEach(x =>
                    {
                        x.ActiveAnchor = null;
                        x.IsSetActiveFromAnchorTree = false;
                    });
                }
            }
        }

        /// <summary>
        ///     Anchor Size Additional Properties - Cast In Place Anchors received
        /// </summary>        
        /// <param name="obj"></param>
        private void OnAnchorSizeAdditionalPropertiesForCastInPlaceAnchorsReceived(
            ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> obj)
        {
            // The table is stored for every group, but Hnoms and SelectedHnom only change for
            // group 3 anchors outside the bolt families 20, 36, 37 and 38.
            AdditionalPropertiesOfSelectedCastInPlaceAnchor = obj;
            if ((AdditionalPropertiesOfSelectedCastInPlaceAnchor != null &&
                AdditionalPropertiesOfSelectedCastInPlaceAnchor.Count > 0) &&
                BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId == 3 &&
                BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 20 &&
                BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 36 &&
                BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 37 &&
                BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 38)
            {
                Hnoms = obj.Select(hnom => new Hnom
                    {
                        Name = hnom.EmbedmentNominal.ToString(),
                        Value = hnom.EmbedmentNominal
                    })?
                    .DistinctBy(p => p.Value)
                    .OrderBy(p => p.Value)
                    .ToObservableCollection();
                // The Count check above makes index 0 valid; it is the smallest nominal embedment,
                // and setting it runs the cast-in anchor branch of the SelectedHnom setter.
                SelectedHnom = Hnoms[0];
            }
        }

        /// <summary>
        ///     Insert Size Additional Properties - Adhesive Anchors received
        /// </summary>
        /// <param name="obj"></param>
        private void OnInsertSizeAdditionalPropertiesForAdhesiveAnchorsReceived(
            ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors> obj)
        {
            // The table is stored before the group check, so a later torque change can still use
            // it through CalculateCminForReducedTorqueAdhesiveAnchors.
            AdditionalPropertiesOfSelectedAdhesiveAnchor = obj;
            if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId == 2)
            {
                if (AdditionalPropertiesOfSelectedAdhesiveAnchor != null &&
                    AdditionalPropertiesOfSelectedAdhesiveAnchor.Count > 0)
                {
                    var adProp = AdditionalPropertiesOfSelectedAdhesiveAnchor[0];
                    // Hnom choices come from row 0's HefMin to HefMax passed to GetRangeOfValues
                    // with 10, not from the embedments in the rows themselves.
                    var hnomList = Shared.Utilities.GetRangeOfValues(adProp.HefMin, adProp.HefMax, 10);

                    Hnoms = hnomList.Select(r =>
                            {
                                return new Hnom

                                {
                                    Name = r.ToString(),
                                    Value = r
                                };
                            })?
                        .ToObservableCollection();
                    // SelectedHnom is set first and its setter runs the hole-condition lookup; the
                    // lines after it then overwrite Hef, Hmin and Cmin from row 0. Hmin must
                    // follow Hef, since the Hef setter copies its value into Hmin.
                    SelectedHnom = Hnoms[0];
                    Hef = Hnoms[0].Value;
                    Hmin = DataAccess.Helper.Utility.Calc_Hmins_ADH(
                        adProp.DrillBitID, Hef,
                        BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize.AnchorDiameter);
                    // Reduced torque selects EdgeMinReduced as the edge distance; otherwise
                    // EdgeMin is used.
                    if (BaseMounted.Instance._baseMountedBusinessObject.IsReducedTorque)
                    {
                        Cmin = adProp.EdgeMinReduced;
                    }else
                    {
                        Cmin = adProp.EdgeMin;
                    }
                    Smin = adProp.SpacingMin;
                    DrillBitId = adProp.DrillBitID;

                    // Broadcasts the row 0 values, with a null Cmin or Smin sent as 0.0.
                    Messenger.Default.Send(new HefHminCminSmin
                        {
                            Hef = Hef,
                            Cmin = Cmin ?? 0.0,
                            Hmin = Hmin,
                            Smin = Smin ?? 0.0,
                            DrillBitId = adProp.DrillBitID
                        },
                        "SelectedHefHminCminSmin");
                }
                else
                {
                    // A missing or empty table clears the list, selection, Cmin and Smin; Hef and
                    // Hmin keep their last values because the null selection skips the setter's
                    // calculations.
                    Hnoms = null;
                    SelectedHnom = null;
                    Cmin = null;
                    Smin = null;
                }
            }
        }

        /// <summary>
        ///     Insert Size Additional Properties - Cast In Place Bolt received
        /// </summary>
        /// <param name="obj"></param>
        private void OnInsertSizeAdditionalPropertiesForCastInPlaceBoltReceived(
            ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt> obj)
        {
            try
            {
                // No group check is made here; setting SelectedHnom below only runs the bolt
                // calculation when the selected anchor is group 3 in family 20, 36, 37 or 38.
                AdditionalPropertiesOfSelectedCastInPlaceBolt = obj;
                if (AdditionalPropertiesOfSelectedCastInPlaceBolt != null &&
                    AdditionalPropertiesOfSelectedCastInPlaceBolt.Count > 0)
                {
                    var addProp = AdditionalPropertiesOfSelectedCastInPlaceBolt[0];
                    var hnomList = Shared.Utilities.GetRangeOfValues(addProp.HefMin, addProp.HefMax, 10);
                    Hnoms = hnomList.Select(r =>
                        {
                            var item = new Hnom
                            {
                                Name = r.ToString(),
                                Value = r
                            };

                            return item;
                        })?
                        .ToObservableCollection();
                    // The message sent next carries whatever Hef, Hmin, Cmin and Smin the
                    // SelectedHnom setter left behind; it sets no DrillBitId.
                    SelectedHnom = Hnoms[0];

                    DrillBitId = 0;

                    Messenger.Default.Send(new HefHminCminSmin
                        {
                            Hef = Hef,
                            Cmin = Cmin ?? 0.0,
                            Hmin = Hmin,
                            Smin = Smin ?? 0.0
                        },
                        "SelectedHefHminCminSmin");
                }
                else
                {
                    Hnoms = null;
                    SelectedHnom = null;
                    Cmin = null;
                    Smin = null;
                    DrillBitId = 0;
                }
            }
            catch (Exception e)
            {
                // Errors here are shown to the user in a message box rather than written to the
                // log.
                WPFMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Load states 2, 4, 6 and 8 prefer the Hnom equal to exactly 2.50, falling back to the
        /// first one; for 2.0, 2.5, 3.25 state 4 picks 2.5, and for 2.0, 3.0 it picks 2.0. Other
        /// states always take the first.
        /// </summary>
        private void OnSelectedLoadReceived(LoadStateRectangularSlab obj)
        {
            if (obj.SelectedLoadState.Value == 2 || obj.SelectedLoadState.Value == 4 ||
                obj.SelectedLoadState.Value == 6 || obj.SelectedLoadState.Value == 8)
            {
                SelectedHnom = Hnoms.Where(t => t.Value == 2.50).FirstOrDefault();

                if (SelectedHnom == null)
                {
                    SelectedHnom = Hnoms.FirstOrDefault();
                }
            }
            else
            {
                SelectedHnom = Hnoms.FirstOrDefault();
            }
        }

        #region Cmin & Smin Calculations

        /// <summary>
        ///     Calculates Cmin for Adhesive Anchors
        /// </summary>
        private void CalculateCminForReducedTorqueAdhesiveAnchors()
        {
            // Uses row 0 only. An empty list is skipped, as a missing one is.
            if (AdditionalPropertiesOfSelectedAdhesiveAnchor != null && AdditionalPropertiesOfSelectedAdhesiveAnchor.Count > 0)
            {
                var adProp = AdditionalPropertiesOfSelectedAdhesiveAnchor[0];

                // The return keeps the plain EdgeMin from replacing the reduced value just set.
                if (BaseMounted.Instance._baseMountedBusinessObject.IsReducedTorque)
                {
                    Cmin = adProp.EdgeMinReduced;

                    return;
                }
                Cmin = adProp.EdgeMin;
            }
        }

        #endregion

        #region Hnom Properties

        /// <summary>
        /// Like every setter here, it raises PropertyChanged on each assignment, even when the
        /// value is unchanged.
        /// </summary>
        public double Hnom
        {
            get
            {
                return _hnom;
            }
            set
            {
                if (value != _hnom)
                {
                    _hnom = value;
                }

                RaisePropertyChanged("Hnom");
            }
        }

        /// <summary>
        /// Null is assigned when a property table is empty, so bindings must accept a missing list.
        /// </summary>
        public ObservableCollection<Hnom> Hnoms
        {
            get
            {
                return _hnoms;
            }

            set
            {
                if (value != _hnoms)
                {
                    _hnoms = value;
                }

                RaisePropertyChanged("Hnoms");
            }
        }

        /// <summary>
        /// Central dispatch: each assignment writes the selection back, may update the 3D view,
        /// then recomputes the values for the current anchor group.
        /// </summary>
        public Hnom SelectedHnom
        {
            get
            {
                return _selectedHnom;
            }
            set
            {
                if (value != _selectedHnom)
                {
                    _selectedHnom = value;
                }
                RaisePropertyChanged("SelectedHnom");

                // Null is written back too, so clearing the list also clears the business object's
                // selection.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    //To set back to the calculation page
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedHnom = SelectedHnom;
                }

                // A null selection stops here, so clearing a table never triggers a lookup against
                // it.
                if (value != null)
                {
                    // The 3D view only receives the new Hnom once the business object reports it
                    // can calculate and data population is complete.
                    if (BaseMounted.Instance._baseMountedBusinessObject.CanCalculate && BaseMounted.Instance._baseMountedBusinessObject.IsDataPopulationComplete)
                    {
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedHnom = value;
                    }
                    if (BaseMounted.Instance._baseMountedBusinessObject != null)
                    {
                        //get base material thickness
                        double baseMaterialThickness = BaseMounted.Instance._baseMountedBusinessObject.BaseMaterialThickness;
                        if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor != null)
                        {
                            // Group 1 (mechanical) uses the thickness stored on the business
                            // object; the thickness message handler passes its own value instead.
                            if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId == 1)
                            {
                                //Calculate cmin, smin for mechanical anchors
                                CalculateCminAndSminForMechanicalAnchors(baseMaterialThickness);
                            }
                            else if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId == 2)
                            {
                                // Hef is set before the table check, so Hef, and through its
                                // setter Hmin, follow the chosen Hnom even when no adhesive rows
                                // exist.
                                Hef = value.Value;
                                if (AdditionalPropertiesOfSelectedAdhesiveAnchor == null)
                                {
                                    return;
                                }
                                // Picks the row whose HoleConditionID equals the selected hole
                                // condition as an int, falling back to row 0; with hole condition
                                // 2 and rows for 1 and 2, the second row is used.
                                var addProp =
                                    AdditionalPropertiesOfSelectedAdhesiveAnchor.Where(x =>
                                        x.HoleConditionID ==
                                        Convert.ToInt32(BaseMounted.Instance._baseMountedBusinessObject
                                            .SelectedHoleCondition
                                            .Value))?
                                        .FirstOrDefault();
                                if (addProp == null)
                                {
                                    addProp = AdditionalPropertiesOfSelectedAdhesiveAnchor[0];
                                }

                                if (BaseMounted.Instance._baseMountedBusinessObject.IsReducedTorque)
                                {
                                    Cmin = addProp.EdgeMinReduced;
                                }
                                else
                                {
                                    Cmin = addProp.EdgeMin;
                                }
                                Smin = addProp.SpacingMin;
                                // Hmin is computed after Hef is assigned, because the Hef setter
                                // overwrites Hmin with the Hef value.
                                Hmin = DataAccess.Helper.Utility.Calc_Hmins_ADH(addProp.DrillBitID, Hef,
                                    BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize
                                        .AnchorDiameter);
                                DrillBitId = addProp.DrillBitID;

                                // This branch sends only the chosen row; the combined
                                // HefHminCminSmin message for adhesive anchors is sent by the
                                // table handler.
                                Messenger.Default.Send(addProp, "SelectedHnom");
                            }
                            else if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId == 3 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 20 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 36 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 37 && BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID != 38)
                            {
                                // Row choice for cast-in anchors: first the row with the largest
                                // Hmin that the thickness still meets. Failing that, the row
                                // with the smallest Hmin above the thickness. Failing that, any
                                // row for this Hnom. If no row matches at all, addProp is null and
                                // the next line throws.
                                var addProp =
                                    AdditionalPropertiesOfSelectedCastInPlaceAnchor
                                        .Where(t => t.EmbedmentNominal == SelectedHnom.Value && baseMaterialThickness >= t.Hmin)
                                        .OrderByDescending(X => X.Hmin)
                                        .FirstOrDefault();
                                if (addProp == null)
                                {
                                    addProp =
                                        AdditionalPropertiesOfSelectedCastInPlaceAnchor
                                            .Where(t => t.EmbedmentNominal == SelectedHnom.Value && baseMaterialThickness < t.Hmin)
                                            .OrderBy(X => X.Hmin)
                                            .FirstOrDefault();
                                }
                                if (addProp == null)
                                {
                                    addProp =
                                        AdditionalPropertiesOfSelectedCastInPlaceAnchor
                                            .Where(t => t.EmbedmentNominal == SelectedHnom.Value)
                                            .FirstOrDefault();
                                }
                                // Hef is assigned before Hmin so the row's Hmin replaces the copy
                                // the Hef setter makes.
                                Hef = addProp.EmbedmentEffective;
                                Hmin = addProp.Hmin;
                                Cmin = addProp.Cmin;
                                Smin = addProp.SminC;
                                DrillBitId = addProp.DrillBitID;

                                Messenger.Default.Send(addProp, "SelectedHnom");

                                Messenger.Default.Send(new HefHminCminSmin
                                    {
                                        Hef = Hef,
                                        Cmin = Cmin ?? 0.0,
                                        Hmin = Hmin,
                                        Smin = Smin ?? 0.0,
                                        DrillBitId = addProp.DrillBitID
                                    },
                                    "SelectedHefHminCminSmin");
                            }
                            else if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId == 3)
                            {
                                // Bolt families compute their values from row 0 and send that row
                                // under "SelectedHnom"; no combined message is sent from here.
                                if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 20 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 36 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 37 || BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorFamilyID == 38)
                                {
                                    CalculateHefHminCminSminForCastInPlaceBolts();
                                    InsertSizeAdditionalPropertiesForCastInPlaceBolt addProp =
                                AdditionalPropertiesOfSelectedCastInPlaceBolt[0];
                                    Messenger.Default.Send(addProp, "SelectedHnom");
                                }
                            }
                        }
                        // Sent after every branch, and also when SelectedAnchor is null, but not
                        // when the adhesive branch returns early on a missing table.
                        Messenger.Default.Send(
                            baseMaterialThickness.ToString(),
                            "BaseMaterialThicknessComplete");
                    }
                }
            }
        }

        #endregion

        #region Calculation of Hef,Hmin,Cmin,Smin

        /// <summary>
        ///     Cast In Place Bolts - Calculates Hef, Hmin, Cmin, Smin
        /// </summary>
        /// 
        private void CalculateHefHminCminSminForCastInPlaceBolts()
        {
            // Uses row 0 only and needs a non-null SelectedHnom. Hef is Hnom less DistanceH (0
            // when missing), rounded to 3 places: Hnom 6 and DistanceH 0.375 give 5.625.
            if (AdditionalPropertiesOfSelectedCastInPlaceBolt != null && AdditionalPropertiesOfSelectedCastInPlaceBolt.Count > 0)
            {
                double? distanceH = AdditionalPropertiesOfSelectedCastInPlaceBolt[0].DistanceH;
                Hef = Math.Round(SelectedHnom.Value - (distanceH != null ? distanceH.Value : 0), 3);

                InsertSizeAdditionalPropertiesForCastInPlaceBolt addProp =
                    AdditionalPropertiesOfSelectedCastInPlaceBolt[0];

                // Torqued bolts use six nominal diameters for both distances (0.75 gives 4.5).
                // Otherwise Cmin is CoverEdge plus half of DistanceC, and Smin is four diameters;
                // CoverEdge 1.5, DistanceC 1.0 and diameter 0.75 give Cmin 2.0 and Smin 3.0.
                if (BaseMounted.Instance._baseMountedBusinessObject.IsTorquedAnchor)
                {
                    Cmin = 6 * addProp.NominalDiameter;
                    Smin = 6 * addProp.NominalDiameter;
                }
                else
                {
                    Cmin = BaseMounted.Instance._baseMountedBusinessObject.CoverEdge + 0.5 * addProp.DistanceC;
                    Smin = 4 * addProp.NominalDiameter;
                }
                // Hmin is assigned last so it is not replaced by the Hef setter; Hnom 6 with
                // CoverBase 2 gives 8.
                Hmin = Math.Round(Calc_Hmins_CIP(), 2);
            }
        }

        /// <summary>
        ///     Mechanical Anchors - Calculates Cmin and Smin
        /// </summary>
        /// <param name="baseMaterialThickness"></param>
        private void CalculateCminAndSminForMechanicalAnchors(double baseMaterialThickness)
        {
            // Rows are matched by the selected Hnom and then by thickness; for Hmin values 4, 5
            // and 8, thickness 6 picks the row with 5 and thickness 3 picks the row with 4. A null
            // table or selection throws and ends in the log.
            try
            {
                AnchorSizeAdditionalPropertiesForMechanicalAnchors addProp =
                    AdditionalPropertiesOfSelectedMechanicalAnchor
                        .Where(t => t.EmbedmentNominal == SelectedHnom.Value && baseMaterialThickness >= t.Hmin)
                        .OrderByDescending(X => X.Hmin)
                        .FirstOrDefault();
                if (addProp == null)
                {
                    addProp =
                        AdditionalPropertiesOfSelectedMechanicalAnchor
                            .Where(t => t.EmbedmentNominal == SelectedHnom.Value && baseMaterialThickness < t.Hmin)
                            .OrderBy(X => X.Hmin)
                            .FirstOrDefault();
                }
                if (addProp == null)
                {
                    addProp =
                        AdditionalPropertiesOfSelectedMechanicalAnchor
                            .Where(t => t.EmbedmentNominal == SelectedHnom.Value)
                            .FirstOrDefault();
                }
                // With no row for this Hnom, nothing is changed or sent.
                if (addProp == null)
                {
                    return;
                }
                Hef = addProp.EmbedmentEffective;
                Hmin = addProp.Hmin;
                // A zero CminS or Smin means the row has no second pair, so Cmin and SminC are
                // used as they stand; otherwise each distance is the smaller of its pair, so Cmin
                // 4 and CminS 3 give 3.
                if (addProp.CminS == 0 || addProp.Smin == 0)
                {
                    Cmin = addProp.Cmin;
                    Smin = addProp.SminC;
                }
                else
                {
                    try
                    {
                        Cmin = Math.Min(addProp.Cmin, addProp.CminS);
                        Smin = Math.Min(addProp.Smin, addProp.SminC);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured CalculateCminAndSminForMechanicalAnchors():" + ex.Message, LogType.ErrorLog);
                    }
                }
                DrillBitId = addProp.DrillBitID;
                // The chosen row goes out under "SelectedHnom" first, then the combined values
                // under "SelectedHefHminCminSmin".
                Messenger.Default.Send(addProp, "SelectedHnom");

                Messenger.Default.Send(new HefHminCminSmin
                    {
                        Hef = Hef,
                        Cmin = Cmin ?? 0.0,
                        Hmin = Hmin,
                        Smin = Smin ?? 0.0,
                        DrillBitId = addProp.DrillBitID
                    },
                    "SelectedHefHminCminSmin");
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Exception occured CalculateCminAndSminForMechanicalAnchors" + ex.Message, LogType.ErrorLog);
            }
        }

        #endregion

        #region Hnom Unit,Hef,Hmin,Cmin,Smin

        /// <summary>
        /// Each unit getter returns "inch" when its field is null, empty or whitespace.
        /// </summary>
        public string HnomUnit
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_hnomUnit))
                    return _hnomUnit;
                return "inch";
            }
            set
            {
                if (value != _hnomUnit)
                {
                    _hnomUnit = value;
                }

                RaisePropertyChanged("HnomUnit");
            }
        }

        public double Hef
        {
            get
            {
                return _hef;
            }
            set
            {
                if (value != _hef)
                {
                    _hef = value;
                }

                RaisePropertyChanged("Hef");

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    //To set back to the calculation page
                    BaseMounted.Instance._baseMountedBusinessObject.Hef = value;
                }

                // Every Hef assignment also sets Hmin to the same value and resets HminUnit, so
                // any real Hmin must be assigned after Hef.
                Hmin = value;
                HminUnit = "inch";
            }
        }

        public string HefUnit
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_hefUnit))
                    return _hefUnit;
                return "inch";
            }
            set
            {
                if (value != _hefUnit)
                    _hefUnit = value;
                RaisePropertyChanged("HefUnit");
            }
        }

        public double Hmin
        {
            get
            {
                return _hmin;
            }
            set
            {
                if (value != _hmin)
                    _hmin = value;
                RaisePropertyChanged("Hmin");

                // Written back under the BaseMounted preset only, as are Hef, Cmin (A_Cmin) and
                // Smin (A_Smin).
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    //To set back to the calculation page
                    BaseMounted.Instance._baseMountedBusinessObject.Hmin = value;
                }
            }
        }

        public string HminUnit
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_hminUnit))
                    return _hminUnit;
                return "inch";
            }
            set
            {
                if (value != _hminUnit)
                    _hminUnit = value;
                RaisePropertyChanged("HminUnit");
            }
        }

        public double? Cmin
        {
            get
            {
                return _cmin;
            }
            set
            {
                if (value != _cmin)
                    _cmin = value;
                RaisePropertyChanged("Cmin");

                // A null Cmin is passed through to A_Cmin unchanged.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    //To set back to the calculation page
                    BaseMounted.Instance._baseMountedBusinessObject.A_Cmin = value;
                }
            }
        }

        public string CminUnit
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cminUnit))
                    return _cminUnit;
                return "inch";
            }
            set
            {
                if (value != _cminUnit)
                    _cminUnit = value;
                RaisePropertyChanged("CminUnit");
            }
        }

        public double? Smin
        {
            get
            {
                return _smin;
            }
            set
            {
                if (value != _smin)
                    _smin = value;
                RaisePropertyChanged("Smin");

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    //To set back to the calculation page
                    BaseMounted.Instance._baseMountedBusinessObject.A_Smin = value;
                }
            }
        }

        public string SminUnit
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_sminUnit))
                    return _sminUnit;
                return "inch";
            }
            set
            {
                if (value != _sminUnit)
                    _sminUnit = value;
                RaisePropertyChanged("SminUnit");
            }
        }

        /// <summary>
        /// Both flag setters assign and raise without comparing to the old value.
        /// </summary>
        public bool EmbedementSelectiontype
        {
            get
            {
                return _embedementSelectionType;
            }
            set
            {
                _embedementSelectionType = value;
                RaisePropertyChanged("EmbedementSelectiontype");
            }
        }

        public bool IsEmbedementSelectiontypeEnabled
        {
            get
            {
                return _isEmbedementSelectiontypeEnabled;
            }
            set
            {
                _isEmbedementSelectiontypeEnabled = value;
                RaisePropertyChanged("IsEmbedementSelectiontypeEnabled");
            }
        }

        #endregion

        #region Calculate_Hmins

        /// <summary>
        ///     Calculates Hmins for Cast In Place
        /// </summary>
        /// <param name="addProp"></param>
        /// <returns></returns>
        private double Calc_Hmins_CIP(InsertSizeAdditionalPropertiesForCastInPlaceBolt addProp)
        {
            // Returns 0 while the business object's Hef is 0; otherwise Hnom plus CoverBase, so
            // Hnom 6 and CoverBase 2 give 8.
            double hmin = 0;
            if (BaseMounted.Instance._baseMountedBusinessObject.Hef != 0)
            {
                hmin = SelectedHnom.Value + BaseMounted.Instance._baseMountedBusinessObject.CoverBase;
            }

            return hmin;
        }

        /// <summary>
        ///     Calculates Hmins for Cast In Place
        /// </summary>

        private double Calc_Hmins_CIP()
        {
            // No guard on Hef here; needs a non-null SelectedHnom.
            return SelectedHnom.Value + BaseMounted.Instance._baseMountedBusinessObject.CoverBase;
        }

        /// <summary>
        ///     Get nominal diameter for drill bit
        /// </summary>
        /// <param name="drillBitId"></param>
        /// <returns></returns>
        private double GetNominalDiameterForDrillBit(int drillBitId)
        {
            // Returns 0 when the lookup throws, after logging the exception.
            double nominalDiameter = 0;
            try
            {
                nominalDiameter =
                    LoadLookupValues.LoadDrillBitNominalDiameterOnDrillBitId(drillBitId);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - GetNominalDiameterForDrillBit()", LogType.ErrorLog, ex);
            }
            return nominalDiameter;
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invoked by every property setter with the property's name as a string, so a renamed
        /// property needs its string changed too.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
