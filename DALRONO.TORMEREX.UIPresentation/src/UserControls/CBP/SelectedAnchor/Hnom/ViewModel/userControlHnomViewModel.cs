/*
 * Holds the nominal embedment (Hnom) choices and the derived effective embedment, minimum base
 * thickness, minimum edge distance and minimum spacing for the anchor picked on a rectangular slab
 * or top-of-deck design. The constructor registers messenger handlers that receive the property
 * table of the selected mechanical anchor, cast-in-place anchor, adhesive anchor or cast-in-place
 * bolt; the handlers store the table and, for the matching anchor kind, build Hnoms and select
 * one. Setting SelectedHnom is the hub: it writes the choice into the shared RectangularSlab
 * business object, forwards it to the 3D layout when calculation is possible, then derives Hef,
 * Hmin, Cmin and Smin by anchor group and broadcasts the results. Setting Hef also overwrites
 * Hmin, so the calculation paths here set Hmin after Hef. Later messages about base thickness,
 * torque or cover changes rerun the calculation for the matching anchor group.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor.Hnom.ViewModel
{
    // using libraries
    using BusinessObjects.BusinessObjects;
    using BusinessObjects.Messages;
    using CustomControls;
    using Logging;
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
    using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
    using DALRONO.TORMEREX.BusinessLogic.Models;
    using DALRONO.TORMEREX.BusinessLogic.Messages;
    using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
    using DALRONO.TORMEREX.DataAccess;
    using DALRONO.TORMEREX.DataAccess.Helper;
    using DALRONO.TORMEREX.Shared;
    using DALRONO.TORMEREX.Shared.Utility;
    using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Bindable state for the Hnom panel. Every property setter raises PropertyChanged after its
    /// equality check, so assigning an unchanged value still notifies. Several setters also copy
    /// their value into RectangularSlab.Instance._rectangularSlabBusinessObject when the design
    /// preset is RectangularSlab or TopOfDeckMember, so that shared object follows whatever this
    /// view model computes.
    /// </summary>
    public class userControlHnomViewModel : INotifyPropertyChanged
    {

        #region Events

        /// <summary>
        /// Raised only through RaisePropertyChanged, which passes the property name as a string
        /// literal; a renamed property needs its literal changed too, or bindings stop refreshing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region properties
        /// <summary>
        /// Gets or sets the additional properties of selected mechanical anchor.
        /// </summary>
        /// <value>
        /// The additional properties of selected mechanical anchor.
        /// </value>
        public ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors> AdditionalPropertiesOfSelectedMechanicalAnchor { get; set; }

        /// <summary>
        /// Gets or sets the additional properties of selected cast in place anchor.
        /// </summary>
        /// <value>
        /// The additional properties of selected cast in place anchor.
        /// </value>
        public ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> AdditionalPropertiesOfSelectedCastInPlaceAnchor { get; set; }

        /// <summary>
        /// Gets or sets the additional properties of selected adhesive anchor.
        /// </summary>
        /// <value>
        /// The additional properties of selected adhesive anchor.
        /// </value>
        public ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors> AdditionalPropertiesOfSelectedAdhesiveAnchor { get; set; }

        /// <summary>
        /// Gets or sets the additional properties of selected cast in place bolt.
        /// </summary>
        /// <value>
        /// The additional properties of selected cast in place bolt.
        /// </value>
        public ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt> AdditionalPropertiesOfSelectedCastInPlaceBolt { get; set; }

        /// <summary>
        /// Gets or sets the drill bit id.
        /// </summary>
        private int DrillBitId { get; set; }

        /// <summary>
        /// The _hnom
        /// </summary>
        private double _hnom;

        /// <summary>
        /// Gets or sets the hnom.
        /// </summary>
        /// <value>
        /// The hnom.
        /// </value>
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
                // The notification sits outside the if, so reassigning the same Hnom still tells
                // bound views to refresh.
                RaisePropertyChanged("Hnom");
            }
        }

        /// <summary>
        /// Backing list of selectable Hnoms. Handlers replace it as a whole when a new property
        /// table arrives, and set it to null when an adhesive or bolt table arrives null or empty.
        /// </summary>
        private ObservableCollection<Hnom> _hnoms;

        /// <summary>
        /// Gets or sets the hnoms.
        /// </summary>
        /// <value>
        /// The hnoms.
        /// </value>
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
        /// The _selected hnom
        /// </summary>
        private Hnom _selectedHnom;

        /// <summary>
        /// Gets or sets the selected hnom.
        /// </summary>
        /// <value>
        /// The selected hnom.
        /// </value>
        public Hnom SelectedHnom
        {
            get
            {
                return _selectedHnom;
            }
            // The setter runs the whole recalculation: notify, mirror into the slab object, update
            // the 3D layout, derive values for the anchor group, then broadcast standoff and
            // thickness. None of this is guarded by the equality check, so assigning the same Hnom
            // again recalculates and resends everything.
            set
            {
                if (value != _selectedHnom)
                {

                    _selectedHnom = value;
                }
                // Raised before the slab write and the calculations, so bound views already show
                // the new choice even if a later step throws.
                RaisePropertyChanged("SelectedHnom");
                // Only these two presets mirror the choice into the slab business object; a null
                // selection is mirrored as well.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab
                    || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHnom = SelectedHnom;
                }

                // A null selection, as set when a table arrives empty, stops here after notifying
                // and mirroring; nothing is recalculated or broadcast.
                if (value != null)
                {
                    // The 3D layout gets the new Hnom only once the slab object reports
                    // CanCalculate and IsDataPopulationComplete; otherwise the layout keeps its
                    // previous value.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.IsDataPopulationComplete)
                    {
                        CBP_Layout.Instance._valuesTo3D.SelectedHnom = value;
                        CBP_Layout.Instance.OnVauesReceived(CBPProperties.SelectedHnom);
                    }
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject != null)
                    {
                        // Read once and used by both the mechanical and the cast-in-place table
                        // searches, then announced at the end of the setter.
                        double baseMaterialThickness = RectangularSlab.Instance._rectangularSlabBusinessObject.BaseMaterialThickness;
                        // With no selected anchor, no Hef, Hmin, Cmin or Smin is derived, but the
                        // standoff and thickness messages below are still sent.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor != null)
                        {
                            // Group ids follow the labels used in the handlers below: 1
                            // mechanical, 2 adhesive, 3 cast-in-place. The mechanical path sends
                            // its own result messages.
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 1)
                            {
                                CalculateCminAndSminForMechanicalAnchors(baseMaterialThickness);
                            }

                            else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 2)
                            {
                                // Adhesive Hnoms are built from the HefMin to HefMax range of the
                                // table, so the chosen value is used directly as Hef. The Hef
                                // setter also sets Hmin to this value until the Calc_Hmins_ADH
                                // line below replaces it.
                                Hef = value.Value;
                                // Returning here leaves the setter entirely, so the standoff and
                                // base thickness messages at the end are not sent for this
                                // selection.
                                if (AdditionalPropertiesOfSelectedAdhesiveAnchor == null)
                                {
                                    return;
                                }

                                // Prefers the table row whose HoleConditionID equals the slab's
                                // selected hole condition converted to int; SelectedHoleCondition
                                // must be set for this line to run.
                                InsertSizeAdditionalPropertiesForAdhesiveAnchors AdditionalProperties = AdditionalPropertiesOfSelectedAdhesiveAnchor.Where(x => x.HoleConditionID == Convert.ToInt32(RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHoleCondition.Value)).FirstOrDefault();
                                // With no matching hole condition, the first row is used; an empty
                                // table makes the indexer throw.
                                if (AdditionalProperties == null)
                                {
                                    AdditionalProperties = AdditionalPropertiesOfSelectedAdhesiveAnchor[0];
                                }

                                // Reduced torque takes EdgeMinReduced as the minimum edge
                                // distance; otherwise EdgeMin is used.
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.IsReducedTorque)
                                {
                                    Cmin = AdditionalProperties.EdgeMinReduced;
                                }
                                else
                                {
                                    Cmin = AdditionalProperties.EdgeMin;
                                }

                                Smin = AdditionalProperties.SpacingMin;

                                // Hmin comes from Calc_Hmins_ADH using the row's drill bit, the
                                // Hef just set and the insert's nominal diameter. It has to follow
                                // the Hef assignment, because the Hef setter resets Hmin to Hef.
                                Hmin = DataAccess.Helper.Utility.Calc_Hmins_ADH(AdditionalProperties.DrillBitID, Hef, RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.NominalDiameter);

                                DrillBitId = AdditionalProperties.DrillBitID;
                                // The adhesive branch sends only the chosen row under
                                // "SelectedHnom"; the HefHminCminSmin summary for adhesives is
                                // sent by the adhesive table handler instead.
                                Messenger.Default.Send(AdditionalProperties, "SelectedHnom");
                            }
                            else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 3)
                            {
                                // Families 20, 36, 37 and 38 go to the bolt branch below and read
                                // the bolt table; every other group 3 family reads the
                                // cast-in-place anchor table.
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 20
                                   && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 36
                                   && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 37
                                   && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 38)
                                {
                                    // 13062019 Start - Get Hef, Cmin, Smin and Hmin by taking lower Hmin value among all which is equal or nearest to loaded Base thickness
                                    AnchorSizeAdditionalPropertiesForCastInPlaceAnchors AdditionalProperties =
                                                                                    AdditionalPropertiesOfSelectedCastInPlaceAnchor.Where
                                                                                    (
                                                                                    t => t.EmbedmentNominal == SelectedHnom.Value &&
                                                                                    baseMaterialThickness >= t.Hmin
                                                                                    ).OrderByDescending(X => X.Hmin).FirstOrDefault();

                                    // When every row for this embedment needs more thickness than
                                    // the slab has, takes the row with the smallest Hmin. Example
                                    // with Hmin 4, 6 and 8: thickness 7 gives 6 from the first
                                    // query; thickness 3 finds nothing there and gets 4 here.
                                    if (AdditionalProperties == null)
                                    {
                                        AdditionalProperties = AdditionalPropertiesOfSelectedCastInPlaceAnchor.Where
                                                                                 (
                                                                                  t => t.EmbedmentNominal == SelectedHnom.Value &&
                                                                                  baseMaterialThickness < t.Hmin
                                                                                  ).OrderBy(X => X.Hmin).FirstOrDefault();
                                    }

                                    // Last fallback is the first row for the embedment whatever
                                    // its Hmin; if the table has no row for it,
                                    // AdditionalProperties stays null and the reads below throw.
                                    if (AdditionalProperties == null)
                                    {
                                        AdditionalProperties = AdditionalPropertiesOfSelectedCastInPlaceAnchor.Where(t => t.EmbedmentNominal == SelectedHnom.Value).FirstOrDefault();
                                    }

                                    //The − Verification at active spacing smin shall be carried out only based upon smin and thus need not be performed at cmin.

                                    Hef = AdditionalProperties.EmbedmentEffective;
                                    // Must come after Hef: the Hef setter writes Hef into Hmin, so
                                    // swapping these two lines would leave Hmin equal to Hef.
                                    Hmin = AdditionalProperties.Hmin;
                                    Cmin = AdditionalProperties.Cmin;
                                    Smin = AdditionalProperties.SminC;
                                    // Stored here from the chosen row; bolt and adhesive paths set
                                    // their own value.
                                    DrillBitId = AdditionalProperties.DrillBitID;

                                    // 13062019 End

                                    Messenger.Default.Send(AdditionalProperties, "SelectedHnom");
                                    // Broadcasts the derived set under "SelectedHefHminCminSmin";
                                    // a null Cmin or Smin is sent as 0.
                                    Messenger.Default.Send(new HefHminCminSmin
                                    {
                                        Hef = this.Hef,
                                        Cmin = this.Cmin ?? 0,
                                        Hmin = this.Hmin,
                                        Smin = this.Smin ?? 0,
                                        DrillBitId = AdditionalProperties.DrillBitID
                                    }, "SelectedHefHminCminSmin");
                                }
                                else
                                {
                                    // Bolt values come from the first bolt row and the slab's
                                    // torque and cover settings, not from the anchor table used
                                    // above.
                                    CalculateHefHminCminSminForCastInPlaceBolts();
                                    // The first bolt row is sent, matching the row the calculation
                                    // reads; a null bolt table makes this indexer throw.
                                    InsertSizeAdditionalPropertiesForCastInPlaceBolt boltProperties = AdditionalPropertiesOfSelectedCastInPlaceBolt[0];
                                    Messenger.Default.Send(boltProperties, "SelectedHnom");
                                }
                            }
                        }

                        // Condition for dependent list values
                        double standoffDistance = RectangularSlab.Instance._rectangularSlabBusinessObject.StandoffDistance;
                        // The standoff distance is announced only when a standoff type is selected
                        // and its Name is not "None".
                        StandoffType selectedStandoffType = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedStandoffType;
                        if (selectedStandoffType != null && selectedStandoffType.Name != "None")
                        {
                            Messenger.Default.Send(standoffDistance.ToString(), "StandoffDistanceComplete");
                        }
                        // Sent after any anchor branch has run, so listeners see the thickness
                        // once the Hnom-dependent values are in place.
                        Messenger.Default.Send(baseMaterialThickness.ToString(), "BaseMaterialThicknessComplete");
                    }
                }
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Calculates the hef hmin cmin smin for cast in place bolts.
        /// </summary>
        private void CalculateHefHminCminSminForCastInPlaceBolts()
        {
            // Reads only the first bolt row. A null table leaves every value unchanged; an empty
            // one throws at the indexer. SelectedHnom must be non-null whenever the table is set.
            if (AdditionalPropertiesOfSelectedCastInPlaceBolt != null)
            {
                double distanceH = AdditionalPropertiesOfSelectedCastInPlaceBolt[0].DistanceH;
                // Hef is Hnom minus DistanceH, rounded to three places. Example: Hnom 6 and
                // DistanceH 0.375 give 5.625.
                Hef = Math.Round(SelectedHnom.Value - distanceH, 3);
                var itm = AdditionalPropertiesOfSelectedCastInPlaceBolt[0];
                // Torqued bolts take six nominal diameters for both edge and spacing. Example:
                // diameter 0.75 gives Cmin and Smin of 4.5.
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.IsTorquedAnchor)
                {
                    Cmin = 6.0 * itm.NominalDiameter;
                    Smin = 6.0 * itm.NominalDiameter;
                }
                else
                {
                    // Untorqued: Cmin is the slab's CoverEdge plus half of DistanceC, and Smin is
                    // four diameters. Example: CoverEdge 1.5, DistanceC 1.25 and diameter 0.75
                    // give Cmin 2.125 and Smin 3.
                    Cmin = RectangularSlab.Instance._rectangularSlabBusinessObject.CoverEdge + 0.5 * itm.DistanceC; // 12282019 Modified
                    Smin = 4.0 * itm.NominalDiameter;
                }

                // Set last because the Hef assignment above reset Hmin. Example: Hnom 6 and
                // CoverBase 1.5 give 7.5.
                Hmin = Math.Round(Calc_Hmins_CIP(), 2); // 12282019 Modified to calculate the value with respect to corresponding Hnom path
            }
        }

        /// <summary>
		/// Calculates the adhear cmin for reduced torque.
		/// </summary>
		private void CalculateCminForReducedTorqueAdhesiveAnchors()
        {
            // Only Cmin changes here; Hef, Hmin and Smin stay as they are. It reads the first row,
            // not the hole-condition match that the SelectedHnom setter picks, and a null or empty
            // table changes nothing.
            if (AdditionalPropertiesOfSelectedAdhesiveAnchor != null && AdditionalPropertiesOfSelectedAdhesiveAnchor.Count > 0)
            {
                InsertSizeAdditionalPropertiesForAdhesiveAnchors AdditionalProperties = AdditionalPropertiesOfSelectedAdhesiveAnchor[0];

                if (RectangularSlab.Instance._rectangularSlabBusinessObject.IsReducedTorque)
                {
                    // 12282019 Modified to Cmin since cmin calculation changed earlier
                    Cmin = AdditionalProperties.EdgeMinReduced;
                }
                else
                {
                    Cmin = AdditionalProperties.EdgeMin;
                }
            }
        }

        /// <summary>
		/// Calculates the mechanical anchor cmin, smin and hef values for the selected hnom.
		/// </summary>
		/// <param name="baseMaterialThickness">The base material thickness.</param>
		private void CalculateCminAndSminForMechanicalAnchors(double baseMaterialThickness)
        {
            // Any exception in the search or in the setters' slab writes is logged and not
            // rethrown, so a caller such as the SelectedHnom setter goes on to its standoff and
            // thickness messages.
            try
            {
                // With no mechanical table yet, nothing is changed and no message is sent.
                if (AdditionalPropertiesOfSelectedMechanicalAnchor != null)
                {
                    // First choice is the row for the selected embedment whose Hmin equals the
                    // given thickness exactly. A null SelectedHnom throws inside this lambda when
                    // the table has rows, and the outer catch logs it.
                    AnchorSizeAdditionalPropertiesForMechanicalAnchors AdditionalProperties =
                                                                        AdditionalPropertiesOfSelectedMechanicalAnchor.Where
                                                                        (
                                                                        t => t.EmbedmentNominal == SelectedHnom.Value &&
                                                                             baseMaterialThickness == t.Hmin
                                                                         ).FirstOrDefault();

                    // 24-08-2019 Get Hef and min Cmin, Smin & Hmin from the AnchorSize additional property table for the Select Mechanical Anchor
                    // corresponding to selected Hnom and Takes base thickness
                    if (AdditionalProperties == null)
                    {
                        // Next choice is the largest Hmin below the thickness. Example with Hmin
                        // 4, 4.5 and 6: thickness 5 has no exact match and picks 4.5; thickness
                        // 3.5 finds nothing here, and the next query picks 4.
                        AdditionalProperties = AdditionalPropertiesOfSelectedMechanicalAnchor.Where
                                                                      (
                                                                       t => t.EmbedmentNominal == SelectedHnom.Value &&
                                                                            baseMaterialThickness > t.Hmin
                                                                       ).OrderByDescending(X => X.Hmin).FirstOrDefault();
                    }

                    if (AdditionalProperties == null)
                    {
                        AdditionalProperties = AdditionalPropertiesOfSelectedMechanicalAnchor.Where
                                                                      (
                                                                       t => t.EmbedmentNominal == SelectedHnom.Value &&
                                                                            baseMaterialThickness < t.Hmin
                                                                       ).OrderBy(X => X.Hmin).FirstOrDefault();
                    }

                    // Last fallback is any row for the selected embedment, whatever its Hmin.
                    if (AdditionalProperties == null)
                    {
                        AdditionalProperties = AdditionalPropertiesOfSelectedMechanicalAnchor.Where(t => t.EmbedmentNominal == SelectedHnom.Value).FirstOrDefault();
                    }

                    // No row for the embedment: returns before touching Hef, Hmin, Cmin or Smin,
                    // and sends nothing.
                    if (AdditionalProperties == null)
                    {
                        return;
                    }

                    Hef = AdditionalProperties.EmbedmentEffective;
                    // Hmin follows Hef because the Hef setter overwrites Hmin.
                    Hmin = AdditionalProperties.Hmin;
                    // Cmin and Smin are to be taken ONLY based upon Cmin,s and Cmin,c (if they are given) AND (Smin,s and Smin,c (if they are given), respectively)
                    // Since CminS, SminS, SminC will be zero when it doesn't have value over AnchorSize.HoleConditions table
                    if (AdditionalProperties.CminS == 0 || AdditionalProperties.Smin == 0)
                    {
                        // A zero CminS or Smin marks a missing value, so the plain Cmin and SminC
                        // are used; otherwise Math.Min below would pick the zero. Example: Cmin 3
                        // and CminS 0 give Cmin 3, not 0.
                        Cmin = AdditionalProperties.Cmin;
                        Smin = AdditionalProperties.SminC;
                    }
                    else
                    {
                        try
                        {
                            // With both sets present, the smaller of each pair wins. Example: Cmin
                            // 3 and CminS 2.5 give 2.5; Smin 4 and SminC 3 give 3.
                            Cmin = Math.Min(AdditionalProperties.Cmin, AdditionalProperties.CminS);
                            Smin = Math.Min(AdditionalProperties.Smin, AdditionalProperties.SminC);
                        }
                        catch (Exception ex)
                        {
                            Log.WriteLog("Exception occured CalculateCminAndSminForMechanicalAnchors():" + ex.Message, LogType.ERROR);
                        }
                    }

                    DrillBitId = AdditionalProperties.DrillBitID;
                    // The chosen row goes out under "SelectedHnom", then the summary below, with a
                    // null Cmin or Smin sent as 0.
                    Messenger.Default.Send(AdditionalProperties, "SelectedHnom");

                    Messenger.Default.Send(new HefHminCminSmin { Hef = this.Hef, Cmin = this.Cmin ?? 0, Hmin = this.Hmin, Smin = this.Smin ?? 0, DrillBitId = AdditionalProperties.DrillBitID }, "SelectedHefHminCminSmin");
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not the stack trace.
                Log.WriteLog("Exception occured CalculateCminAndSminForMechanicalAnchors():" + ex.Message, LogType.ERROR);
            }
        }
        /// <summary>
        /// The _hnom unit
        /// </summary>
        private string _hnomUnit;

        /// <summary>
        /// Gets or sets the hnom unit.
        /// </summary>
        /// <value>
        /// The hnom unit.
        /// </value>
        public string HnomUnit
        {
            // Returns "inch" whenever nothing, or only whitespace, has been stored; the Hef, Hmin,
            // Cmin and Smin unit properties follow the same rule. Setting an empty string
            // therefore still reads back as "inch".
            get
            {
                if (!string.IsNullOrWhiteSpace(_hnomUnit))
                {
                    return _hnomUnit;
                }
                else
                {
                    return "inch";
                }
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

        /// <summary>
        /// The _hef
        /// </summary>
        private double _hef;

        /// <summary>
        /// Gets or sets the hef.
        /// </summary>
        /// <value>
        /// The hef.
        /// </value>
        public double Hef
        {
            get
            {
                return _hef;
            }
            // Setting Hef also updates its display text, the slab object and Hmin, so every
            // assignment of Hef resets Hmin.
            set
            {
                if (value != _hef)
                {
                    _hef = value;
                }
                RaisePropertyChanged("Hef");
                // Display text is rounded to two places and formatted with the current culture.
                // Example: 5.6789 shows as 5.68.
                HefString = Math.Round(_hef, 2).ToString();
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab
                    || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    // Only the RectangularSlab and TopOfDeckMember presets forward Hef to the slab
                    // business object.
                    RectangularSlab.Instance._rectangularSlabBusinessObject.Hef = value;
                }

                // Hmin is reset to Hef, which also runs Hmin's own slab write. Paths that need a
                // different Hmin must set it after Hef.
                Hmin = value;
                // Any unit set earlier for Hmin is replaced by "inch" each time Hef is set.
                HminUnit = "inch";
            }
        }

        /// <summary>
        /// The _hef string
        /// </summary>
        private string _hefString;

        /// <summary>
        /// Gets or sets the hef string.
        /// </summary>
        /// <value>
        /// The hef string.
        /// </value>
        public string HefString
        {
            get
            {
                return _hefString;
            }

            set
            {
                if (value != _hefString)
                {
                    _hefString = value;
                }
                RaisePropertyChanged("HefString");
            }
        }

        /// <summary>
        /// The _hef unit
        /// </summary>
        private string _hefUnit;

        /// <summary>
        /// Gets or sets the hef unit.
        /// </summary>
        /// <value>
        /// The hef unit.
        /// </value>
        public string HefUnit
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_hefUnit))
                {
                    return _hefUnit;
                }
                else
                {
                    return "inch";
                }
            }
            set
            {
                if (value != _hefUnit)
                {
                    _hefUnit = value;
                }
                RaisePropertyChanged("HefUnit");
            }
        }

        /// <summary>
        /// The _hmin
        /// </summary>
        private double _hmin;

        /// <summary>
        /// Gets or sets the hmin.
        /// </summary>
        /// <value>
        /// The hmin.
        /// </value>
        public double Hmin
        {
            get
            {
                return _hmin;
            }
            set
            {
                if (value != _hmin)
                {
                    _hmin = value;
                }
                RaisePropertyChanged("Hmin");

                // Display text is rounded to two places, like HefString.
                HminString = Math.Round(_hmin, 2).ToString();
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab
                    || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    // Forwarded to the slab business object under the same two presets as Hef.
                    RectangularSlab.Instance._rectangularSlabBusinessObject.Hmin = value;
                }
            }
        }

        /// <summary>
        /// The _hmin string
        /// </summary>
        private string _hminString;

        /// <summary>
        /// Gets or sets the hmin string.
        /// </summary>
        /// <value>
        /// The hmin string.
        /// </value>
        public string HminString
        {
            get
            {
                return _hminString;
            }
            set
            {
                if (value != _hminString)
                {
                    _hminString = value;
                }
                RaisePropertyChanged("HminString");
            }
        }

        /// <summary>
        /// The _hmin unit
        /// </summary>
        private string _hminUnit;

        /// <summary>
        /// Gets or sets the hmin unit.
        /// </summary>
        /// <value>
        /// The hmin unit.
        /// </value>
        public string HminUnit
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_hminUnit))
                {
                    return _hminUnit;
                }
                else
                {
                    return "inch";
                }
            }
            set
            {
                if (value != _hminUnit)
                {
                    _hminUnit = value;
                }
                RaisePropertyChanged("HminUnit");

            }
        }

        /// <summary>
        /// The _cmin
        /// </summary>
        private double? _cmin;

        /// <summary>
        /// Gets or sets the cmin.
        /// </summary>
        /// <value>
        /// The cmin.
        /// </value>
        public double? Cmin
        {
            get
            {
                return _cmin;
            }
            set
            {
                if (value != _cmin)
                {
                    _cmin = value;
                }
                RaisePropertyChanged("Cmin");

                // A null Cmin leaves CminString with its previous text, so after a clear the
                // display can still show the last number.
                if (_cmin.HasValue)
                {
                    CminString = Math.Round(_cmin.Value, 2).ToString();
                }
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab
                    || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    // The nullable value, null included, is written to the slab's A_Cmin.
                    RectangularSlab.Instance._rectangularSlabBusinessObject.A_Cmin = value;
                }
            }


        }

        /// <summary>
        /// The _cmin string
        /// </summary>
        private string _cminString;

        /// <summary>
        /// Gets or sets the cmin string.
        /// </summary>
        /// <value>
        /// The cmin string.
        /// </value>
        public string CminString
        {
            get
            {
                return _cminString;
            }

            set
            {
                if (value != _cminString)
                {
                    _cminString = value;
                }
                RaisePropertyChanged("CminString");
            }
        }

        /// <summary>
        /// The _cmin unit
        /// </summary>
        private string _cminUnit;

        /// <summary>
        /// Gets or sets the cmin unit.
        /// </summary>
        /// <value>
        /// The cmin unit.
        /// </value>
        public string CminUnit
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cminUnit))
                {
                    return _cminUnit;
                }
                else
                {
                    return "inch";
                }
            }
            set
            {
                if (value != _cminUnit)
                {
                    _cminUnit = value;
                }
                RaisePropertyChanged("CminUnit");
            }
        }

        /// <summary>
        /// The _smin
        /// </summary>
        private double? _smin;

        /// <summary>
        /// Gets or sets the smin.
        /// </summary>
        /// <value>
        /// The smin.
        /// </value>
        public double? Smin
        {
            get
            {
                return _smin;
            }
            set
            {
                if (value != _smin)
                {
                    _smin = value;
                }
                RaisePropertyChanged("Smin");

                // As with Cmin, a null Smin leaves SminString with its previous text.
                if (_smin.HasValue)
                {
                    SminString = Math.Round(_smin.Value, 2).ToString();
                }
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab
                    || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    // The nullable value, null included, is written to the slab's A_Smin.
                    RectangularSlab.Instance._rectangularSlabBusinessObject.A_Smin = value;
                }
            }
        }

        /// <summary>
        /// The _smin string
        /// </summary>
        private string _sminString;

        /// <summary>
        /// Gets or sets the smin string.
        /// </summary>
        /// <value>
        /// The smin string.
        /// </value>
        public string SminString
        {
            get
            {
                return _sminString;
            }
            set
            {
                if (value != _sminString)
                {
                    _sminString = value;
                }
                RaisePropertyChanged("SminString");
            }
        }

        /// <summary>
        /// The _smin unit
        /// </summary>
        private string _sminUnit;

        /// <summary>
        /// Gets or sets the smin unit.
        /// </summary>
        /// <value>
        /// The smin unit.
        /// </value>
        public string SminUnit
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_sminUnit))
                {
                    return _sminUnit;
                }
                else
                {
                    return "inch";
                }
            }
            set
            {
                if (value != _sminUnit)
                {
                    _sminUnit = value;
                }
                RaisePropertyChanged("SminUnit");
            }
        }

        /// <summary>
        /// The _embedement selection type
        /// </summary>
        private bool _embedementSelectionType;

        /// <summary>
        /// Gets or sets the embedement selection type.
        /// </summary>
        /// <value>
        /// The embedement selectiontype.
        /// </value>
        public bool EmbedementSelectiontype
        {
            get
            {
                return _embedementSelectionType;
            }
            set
            {
                // Stored with no equality check; PropertyChanged is raised on every assignment.
                _embedementSelectionType = value;
                RaisePropertyChanged("EmbedementSelectiontype");
            }
        }

        #region Embedment selection type availability

        /// <summary>
        /// The _is embedement selectiontype enabled
        /// </summary>
        private bool _isEmbedementSelectiontypeEnabled;

        /// <summary>
        /// Gets or sets a value indicating whether the embedement selection type is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the embedement selection type is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsEmbedementSelectiontypeEnabled
        {
            get
            {
                return _isEmbedementSelectiontypeEnabled;
            }
            set
            {
                // Stored with no equality check; PropertyChanged is raised on every assignment.
                _isEmbedementSelectiontypeEnabled = value;
                RaisePropertyChanged("IsEmbedementSelectiontypeEnabled");
            }
        }
        #endregion

        #endregion

        #region constructor

        public userControlHnomViewModel()
        {
            // Handlers are registered before any table can arrive, so a table sent after
            // construction reaches this instance.
            RegisterMessengers();
            // Both embedment-selection flags start false; these assignments also raise their
            // change notifications.
            IsEmbedementSelectiontypeEnabled = false;
            EmbedementSelectiontype = false;
        }

        #endregion

        #region Private methods

        /// <summary>
		/// Registers the messengers.
		/// </summary>
		private void RegisterMessengers()
        {
            // Each Register is preceded by an Unregister on the same token, and for the last three
            // on the same second key, so the handler for each token is replaced rather than added.
            Messenger.Default.Unregister("AnchorSizeAdditionalPropertiesForMechanicalAnchors");
            Messenger.Default.Register<ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>>("AnchorSizeAdditionalPropertiesForMechanicalAnchors", OnAnchorSizeAdditionalPropertiesForMechanicalAnchorsReceived);

            Messenger.Default.Unregister("InsertSizeAdditionalPropertiesForAdhesiveAnchors");
            Messenger.Default.Register<ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>>("InsertSizeAdditionalPropertiesForAdhesiveAnchors", OnInsertSizeAdditionalPropertiesForAdhesiveAnchorsReceived);

            Messenger.Default.Unregister("InsertSizeAdditionalPropertiesForCastInPlaceBolt");
            Messenger.Default.Register<ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>>("InsertSizeAdditionalPropertiesForCastInPlaceBolt", OnInsertSizeAdditionalPropertiesForCastInPlaceBoltReceived);

            Messenger.Default.Unregister("AnchorSizeAdditionalPropertiesForCastInPlaceAnchors");
            Messenger.Default.Register<ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>>("AnchorSizeAdditionalPropertiesForCastInPlaceAnchors", OnAnchorSizeAdditionalPropertiesForCastInPlaceAnchorsReceived);

            Messenger.Default.Unregister("calculatedCminSmin");
            // A CalculatedCminSmin message overrides Cmin and Smin directly, leaving Hef and Hmin
            // alone.
            Messenger.Default.Register<CalculatedCminSmin>("calculatedCminSmin", OnCalculatedCminSminReceived);

            // Added for Rectangular slab
            Messenger.Default.Unregister("BaseMaterialThicknessChangedForRectangularSlabFlagReceived", "BaseMaterialThicknessChangedForRectangularSlab");
            // Thickness changes arrive as a double and rerun only the mechanical anchor search.
            Messenger.Default.Register<double>("BaseMaterialThicknessChangedForRectangularSlabFlagReceived", OnBaseMaterialThicknessChangeFlagReceived, "BaseMaterialThicknessChangedForRectangularSlab");

            Messenger.Default.Unregister("TorquedAnchorOrBaseConditionOrCoverBaseOrCoverEdgeChanged", "ChangesTriggeredForCastInPlaceBolts");
            // Torque, base condition and cover changes rerun the cast-in-place bolt calculation.
            Messenger.Default.Register<bool>("TorquedAnchorOrBaseConditionOrCoverBaseOrCoverEdgeChanged", OnTorquedAnchorOrBaseConditionOrCoverBaseOrCoverEdgeChanged, "ChangesTriggeredForCastInPlaceBolts");

            Messenger.Default.Unregister("AdhesiveAnchorsWithTorqueChecked", "ChangesTriggeredForAdhesiveAnchorsWithTorqueChecked");
            // Torque option changes rerun the adhesive Cmin choice.
            Messenger.Default.Register<bool>("AdhesiveAnchorsWithTorqueChecked", OnChangesTriggeredForAdhesiveAnchorsWithTorqueChecked, "ChangesTriggeredForAdhesiveAnchorsWithTorqueChecked");
        }

        /// <summary>
        /// Raised when AssumeReducedtorqueAdhesiveAnchors or AdhesiveAnchorsWithTorque is checked on Physical Attributes.
        /// Created for Rectangular slab, but can be used for other concrete types also(if needed)
        /// </summary>
        /// <param name="changed"></param>
        private void OnChangesTriggeredForAdhesiveAnchorsWithTorqueChecked(bool changed)
        {
            // The changed flag is not read. Under these presets SelectedAnchor must be set,
            // because its group is read without a null check.
            if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab // Rectangular Slab, Curved Slab
                || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
            {
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 2) // Adhesive anchor
                {
                    CalculateCminForReducedTorqueAdhesiveAnchors(); //12282019 This function is called to calculate Cmin instead of cmin,red
                }
            }
        }

        /// <summary>
        /// Raised when BaseMaterialThickness value is Changed on Physical Attributes.
        /// Created for Rectangular slab, but can be used for other concrete types also(if needed)
        /// </summary>
        /// <param name="obj"></param>
        private void OnBaseMaterialThicknessChangeFlagReceived(double obj)
        {
            // The thickness carried by the message is used instead of the slab's stored
            // BaseMaterialThickness; the current SelectedHnom is kept.
            if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab // Rectangular Slab, Curved Slab
                || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
            {
                // Only mechanical anchors depend on thickness here; other groups keep their values
                // until a new Hnom is selected. SelectedAnchor must be non-null.
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 1) // Mechanical anchor
                {
                    CalculateCminAndSminForMechanicalAnchors(obj);
                }
            }
        }

        /// <summary>
        /// Raised when torqued anchor, base condition, Cover base or Cover edge are changed on Physical Attributes.
        /// Used to change Cmin, Smin and Hmin for castinplace bolts
        /// </summary>
        /// <param name="changed"></param>
        private void OnTorquedAnchorOrBaseConditionOrCoverBaseOrCoverEdgeChanged(bool changed)
        {
            if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab // Rectangular Slab, Curved Slab
                || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
            {
                // Under CB/SC, every anchor but a group 3 bolt (families 20, 36, 37 and 38) returns
                // early. Every other preset goes on to the bolt calculation, which does nothing
                // while the bolt table is null.
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId != 3
                    || (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 20
                    && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 36
                    && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 37
                    && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 38)) // Not a cast in place bolt
                {
                    return;
                }
            }

            // Reached for bolt families under the two presets and for every anchor under other
            // presets. SelectedHnom must be set whenever the bolt table is non-null.
            CalculateHefHminCminSminForCastInPlaceBolts();
        }

        /// <summary>
        /// To set the flags for CminRed and SminRed
        /// </summary>
        /// <param name="obj"></param>
        private void OnCalculatedCminSminReceived(CalculatedCminSmin obj)
        {
            // Assigned through the setters, so display strings and the slab's A_Cmin and A_Smin
            // update; Hef and Hmin are left alone.
            Cmin = obj.Cmin;
            Smin = obj.Smin;
        }

        /// <summary>
        /// Raised when mechanical anchor (AS) and related information has been received from active anchor tree.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnAnchorSizeAdditionalPropertiesForMechanicalAnchorsReceived(ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors> obj)
        {
            // Outside these presets the mechanical table is not stored at all, so later thickness
            // changes find no table to search.
            if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab // Rectangular Slab, Curved Slab
                || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
            {
                try
                {
                    // Stored before the group check, so a later thickness change can search it
                    // even if another group is active now.
                    AdditionalPropertiesOfSelectedMechanicalAnchor = obj;

                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 1)   // Mechanical anchor
                    {
                        // Distinct embedments in ascending order. Example: rows with 3.25, 2 and
                        // 3.25 give two choices, 2 then 3.25.
                        Hnoms = (from hnom in obj
                                 select new Hnom { Name = hnom.EmbedmentNominal.ToString(), Value = hnom.EmbedmentNominal }).DistinctBy(p => p.Value).OrderBy(p => p.Value).ToObservableCollection();

                        if (AdditionalPropertiesOfSelectedMechanicalAnchor != null
                            && AdditionalPropertiesOfSelectedMechanicalAnchor.Count > 0
                            && AdditionalPropertiesOfSelectedMechanicalAnchor[0].IsSetActiveFromAnchorTree == true)
                        {
                            // A table marked as set from the anchor tree selects the Hnom equal to
                            // the active anchor's embedment; with no equal value the selection is
                            // null, and the setter stops after notifying.
                            SelectedHnom = Hnoms.Where(x => x.Value == AdditionalPropertiesOfSelectedMechanicalAnchor[0].ActiveAnchor.Embedement).FirstOrDefault();
                        }
                        else
                        {
                            // Otherwise the smallest embedment is chosen; an empty table throws
                            // here and the catch below logs it.
                            SelectedHnom = Hnoms[0];
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in OnAnchorSizeAdditionalPropertiesForMechanicalAnchorsReceived. " + ex.ToString(), LogType.ERROR);
                }
                finally
                {
                    if (AdditionalPropertiesOfSelectedMechanicalAnchor != null)
                    {
                        // Runs whether or not selection succeeded: the active-anchor marker and
                        // its flag are cleared on every row, so they affect only this delivery and
                        // not later searches of the stored table.
                        AdditionalPropertiesOfSelectedMechanicalAnchor.ToList().ForEach(x =>
                   {
                       x.ActiveAnchor = null;
                       x.IsSetActiveFromAnchorTree = false;
                   });
                    }
                }
            }
        }

        /// <summary>
        /// Raised when cast in place anchor and related information has been received from active anchor tree.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnAnchorSizeAdditionalPropertiesForCastInPlaceAnchorsReceived(ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> obj)
        {
            // Stored with no preset check and before the null and count tests, so a null table
            // also replaces the previous one.
            AdditionalPropertiesOfSelectedCastInPlaceAnchor = obj;
            if (AdditionalPropertiesOfSelectedCastInPlaceAnchor != null)
            {
                if (AdditionalPropertiesOfSelectedCastInPlaceAnchor.Count > 0)
                {
                    // SelectedAnchor must be set here; its group is read without a null check.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 3)   // Cast in place
                    {
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 20
                            && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 36
                            && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 37
                            && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 38)
                        {
                            // Same distinct ascending embedments as for mechanical anchors.
                            // Selecting the first one runs the cast-in-place search in the
                            // SelectedHnom setter.
                            Hnoms = (from hnom in obj
                                     select new Hnom { Name = hnom.EmbedmentNominal.ToString(), Value = hnom.EmbedmentNominal }).DistinctBy(p => p.Value).OrderBy(p => p.Value).ToObservableCollection();
                            SelectedHnom = Hnoms[0];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when Typical Insert Size Additional Properties For Adhesive Anchors Received.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnInsertSizeAdditionalPropertiesForAdhesiveAnchorsReceived(ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors> obj)
        {
            // Stored regardless of the selected group, so a later switch to an adhesive anchor
            // finds the table already in place.
            AdditionalPropertiesOfSelectedAdhesiveAnchor = obj;

            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor != null)
            {
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 2) // Adhesive anchors
                {
                    if (AdditionalPropertiesOfSelectedAdhesiveAnchor != null && AdditionalPropertiesOfSelectedAdhesiveAnchor.Count > 0)
                    {
                        var itm = AdditionalPropertiesOfSelectedAdhesiveAnchor[0];
                        // The choices come from the range helper called with the row's HefMin,
                        // HefMax and 10, and each value becomes both the Hnom name and its value.
                        var hefs = Shared.Utilities.GetRangeOfValues(itm.HefMin, itm.HefMax, 10);
                        Hnoms = (from r in hefs
                                 select
                                 new Hnom()
                                 {
                                     Name = r.ToString(),
                                     Value = r
                                 }).ToObservableCollection();

                        // Selecting the first choice runs the setter's adhesive branch, which uses
                        // the hole-condition row. The lines below then recompute from the first
                        // row, so after this handler Hmin, Cmin, Smin and DrillBitId reflect row
                        // 0.
                        SelectedHnom = Hnoms[0];

                        // Reassigning the same Hef still runs its setter, which resets Hmin; Hmin
                        // is recomputed on the next line.
                        Hef = Hnoms[0].Value;
                        Hmin = DataAccess.Helper.Utility.Calc_Hmins_ADH(itm.DrillBitID, Hef, RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.NominalDiameter);
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.IsReducedTorque)
                        {
                            Cmin = itm.EdgeMinReduced;
                        }
                        else
                        {
                            Cmin = itm.EdgeMin;
                        }
                        Smin = itm.SpacingMin;
                        DrillBitId = itm.DrillBitID;
                        // The adhesive summary goes out only from this handler, after the values
                        // above are set.
                        Messenger.Default.Send(new HefHminCminSmin { Hef = this.Hef, Cmin = this.Cmin ?? 0, Hmin = this.Hmin, Smin = this.Smin ?? 0, DrillBitId = itm.DrillBitID }, "SelectedHefHminCminSmin");
                    }
                    else
                    {
                        // A null or empty table clears the choices and the selection. The null
                        // selection stops inside the setter, and the null Cmin and Smin are
                        // written to the slab while their display strings keep their old text.
                        Hnoms = null;
                        SelectedHnom = null;
                        Cmin = null;
                        Smin = null;
                    }
                }
            }
        }

        /// <summary>
        /// Called when Insert Size Additional Properties For CastInPlace Anchors Received.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnInsertSizeAdditionalPropertiesForCastInPlaceBoltReceived(ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt> obj)
        {
            try
            {
                // Stored and used to rebuild Hnoms whatever anchor is selected; only the
                // SelectedHnom setter checks whether the anchor is a bolt family.
                AdditionalPropertiesOfSelectedCastInPlaceBolt = obj;
                if (AdditionalPropertiesOfSelectedCastInPlaceBolt != null && AdditionalPropertiesOfSelectedCastInPlaceBolt.Count > 0)
                {
                    var itm = AdditionalPropertiesOfSelectedCastInPlaceBolt[0];
                    // Choices come from the bolt row's HefMin to HefMax range, built the same way
                    // as for adhesives.
                    var hefs = Shared.Utilities.GetRangeOfValues(itm.HefMin, itm.HefMax, 10);
                    Hnoms = (from r in hefs
                             select
                             new Hnom()
                             {
                                 Name = r.ToString(),
                                 Value = r

                             }).ToObservableCollection();
                    // When the selected anchor is a bolt family, the setter runs the bolt
                    // calculation from this table and sends the first row.
                    SelectedHnom = Hnoms[0];

                    // Bolts carry no drill bit, so 0 is stored and sent, together with the values
                    // the setter just computed.
                    DrillBitId = 0;
                    Messenger.Default.Send(new HefHminCminSmin { Hef = this.Hef, Cmin = this.Cmin ?? 0, Hmin = this.Hmin, Smin = this.Smin ?? 0, DrillBitId = 0 }, "SelectedHefHminCminSmin");
                }
                else
                {
                    // Clearing mirrors the adhesive case and also resets DrillBitId.
                    Hnoms = null;
                    SelectedHnom = null;
                    Cmin = null;
                    Smin = null;
                    DrillBitId = 0;
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown to the user in a message box instead of being logged.
                WPFMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Called when selected load changed.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnSelectedLoadReceived(LoadStateRectangularSlab obj)
        {
            if (obj.SelectedLoadState.Value == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.LoadStates.SeismicFullExtendShortTerm ||
               obj.SelectedLoadState.Value == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.LoadStates.SeismicFullExtendLongTerm ||
               obj.SelectedLoadState.Value == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.LoadStates.SeismicFactoredExtendShortTerm ||
               obj.SelectedLoadState.Value == (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.LoadStates.SeismicFactoredExtendLongTerm)
            {
                SelectedHnom = Hnoms.Where(t => t.Value == 2.5).FirstOrDefault();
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

        private double Calc_Hmins_CIP(BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt addProp, double diameter, bool isTorqued)
        {
            double hmins = 0;

            // Minimum concrete base thickness
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.Hef != 0)
            {
                if (isTorqued)
                {
                    hmins = SelectedHnom.Value + 6.0 * diameter;
                }
                else
                {
                    hmins = SelectedHnom.Value + RectangularSlab.Instance._rectangularSlabBusinessObject.CoverBase;
                }
            }
            return hmins;
        }

        /// <summary>
        /// Bolt minimum thickness is Hnom plus the slab's CoverBase; the caller rounds it to two
        /// places. Example: Hnom 6 and CoverBase 1.5 give 7.5. SelectedHnom must be non-null.
        /// </summary>
        private double Calc_Hmins_CIP()
        {
            double hmins = 0;

            // Minimum concrete base thickness
            hmins = SelectedHnom.Value + RectangularSlab.Instance._rectangularSlabBusinessObject.CoverBase;
            return hmins;
        }

        /// <summary>
        /// Gets the nominal diameter for drill bit.
        /// </summary>
        /// <param name="drillBitId">The drill bit id.</param>
        /// <returns></returns>
        private double GetNominalDiameterForDrillBit(int drillBitId)
        {
            double nominalDiameter = 0;
            try
            {
                nominalDiameter = LoadLookupValues.LoadDrillBitNominalDiameterOnDrillBitId(drillBitId);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - GetNominalDiameterForDrillBit()", LogType.ERROR, ex);
            }
            return nominalDiameter;
        }
        #endregion
        #region From PlasticAnchor
        /// <summary>
        /// Raises the <see cref="E:PropertyChanged" /> event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void RaisePropertyChanged(string propertyName)
        {
            // With no subscribers the event is null and nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
