/*
 * Validates rectangular slab inputs. Each public method checks one field or condition and returns
 * a task that yields a RandomErrorMessage keyed to that field. Most checks compare their arguments
 * with literal bounds or Constants values. The standoff, sustained load and moment checks also
 * read Globals.Default and the RectangularSlab.Instance business object when the task runs. The
 * standoff check builds nut height and washer thickness from the selected anchor, insert and their
 * extras. It then compares the standoff with a minimum chosen by standoff type. No method calls
 * another, so callers may run the checks in any order and combine the results themselves.
 */
#region

using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BusinessObjects.Messages.ErrorMessage;
using MoreLinq;
using DALRONO.TORMEREX.BusinessLogic.Models;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessObject;
using Constants = DALRONO.TORMEREX.Shared.Constants;

#endregion

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations
{
    /// <summary>
    /// Every check returns a RandomErrorMessage whose Key names the field it belongs to. On failure
    /// ErrorMessages holds exactly one message and Value holds the same text. On success
    /// ErrorMessages is set to null, except in the three 3D component checks, which return an empty
    /// list. A caller that tests only for null would treat those empty lists as errors, and one
    /// that tests only Count would throw on null. Each check runs on the default task scheduler. An
    /// exception inside a check faults the returned task instead of throwing at the call.
    /// </summary>
    public static class RectangularSlabValidations
    {
        #region Methods

        /// <summary>
        /// Accepts a value from -40 to Constants.MaxTemp() inclusive, after trailing degree signs
        /// and F characters are removed. key is passed in so one check can serve several
        /// temperature fields.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateTemperature(string temperature, string key)
        {
            // StartNew returns at once, and the lambda captures temperature and key. Inside the
            // task, the reassignment of temperature changes the captured variable. The caller must
            // await the task or read Result before any message exists.
            return Task.Factory.StartNew(() =>
                                         {
                                             // A new result object is built for each call, so two
                                             // checks started together never write into the same
                                             // instance.
                                             var errors = new RandomErrorMessage();
                                             // Only this check takes its key from the caller;
                                             // every other method here uses a fixed string.
                                             // Callers that match results by Key must pass a
                                             // distinct key for each temperature field.
                                             errors.Key = key;
                                             // TrimEnd removes any trailing mix of '°' and 'F', so
                                             // "72°F" and "72F°" both become "72". temperature
                                             // must be non-null, because the trim runs before the
                                             // blank test.
                                             temperature = temperature.TrimEnd('°', 'F');
                                             // The list is created before the test so the failure
                                             // branch can add to it directly. The success branch
                                             // then swaps it for null, which is why a passing
                                             // temperature never returns an empty list.
                                             errors.ErrorMessages = new List<string>();
                                             // The blank test short-circuits, so an empty or
                                             // whitespace value never reaches Convert.ToDecimal.
                                             // Any other text that is not a decimal throws there
                                             // and faults the task. MaxTemp() is converted on
                                             // every call, so it must return something
                                             // Convert.ToDecimal accepts.
                                             if (string.IsNullOrWhiteSpace(temperature) ||
                                                 Convert.ToDecimal(temperature) < -40 ||
                                                 Convert.ToDecimal(temperature) >
                                                 Convert.ToDecimal(Constants.MaxTemp()))
                                             {
                                                 // The bounds in the message are passed separately
                                                 // from the comparison. -40 and MaxTemp() must stay
                                                 // in step in both places.
                                                 errors.Value = string.Format(
                                                                              LocalizedText.
                                                                                            TemperatureErrorMessage, -40,
                                                                              Constants.MaxTemp());
                                                 // Value and the single list entry carry identical
                                                 // text. For example, if MaxTemp() returned 120, then
                                                 // -41 and 121 would fail, while -40 and 120 would
                                                 // both pass.
                                                 errors.ErrorMessages.Add(errors.Value);
                                             }
                                             else
                                             {
                                                 // A trimmed, parseable value inside the bounds ends
                                                 // here. For example, "68°F" trims to "68", and 68
                                                 // lies above -40, so it passes whenever MaxTemp() is
                                                 // at least 68.
                                                 errors.ErrorMessages = null;
                                             }

                                             // No exception is caught inside the lambda, so a
                                             // parse failure from Convert.ToDecimal surfaces only
                                             // when the caller awaits the task or reads Result.
                                             return errors;
                                         });
        }

        /// <summary>
        /// Values below 1 fail, so 1 itself passes. isForBlankMessage suppresses the error so a
        /// blank field can be checked without reporting.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateBasePlateStrength(double value, bool isForBlankMessage = false)
        {
            // value is a double, so NaN makes the comparison with 1 false and passes like a valid
            // strength.
            return Task.Factory.StartNew(() =>
                                         {
                                             var errors = new RandomErrorMessage();
                                             // The fixed key groups every result from this check
                                             // under one field name, whatever value or flag was
                                             // passed.
                                             errors.Key = "ValidateBasePlateStrengthErrorMessage";

                                             // With isForBlankMessage true this condition is false
                                             // for any value. For example, 0.5 fails normally but
                                             // passes with the flag set.
                                             if (value < 1 && !isForBlankMessage)
                                             {
                                                 // The list is created only on failure, so on success
                                                 // it is null, never empty.
                                                 errors.ErrorMessages = new List<string>();

                                                 // No arguments are formatted in, so the threshold of
                                                 // 1 lives only in this comparison and, if shown at
                                                 // all, in the localized text.
                                                 errors.Value = LocalizedText.ValidateBasePlateStrengthErrorMessage;
                                                 // Value and the list's only entry hold the same
                                                 // string, so a caller may read either.
                                                 errors.ErrorMessages.Add(errors.Value);
                                             }
                                             else
                                             {
                                                 // Null here covers both a strength of at least 1 and
                                                 // the suppressed blank case, so the result alone
                                                 // cannot tell those two situations apart.
                                                 errors.ErrorMessages = null;
                                             }

                                             // On success the returned object still carries its
                                             // Key, so callers can clear a previously shown
                                             // message for this field.
                                             return errors;
                                         });
        }

        /// <summary>
        /// standoffCondition defaults to "", and only a value different from string.Empty enables
        /// the nut and washer rule. A null condition is also unequal to string.Empty under !=, so
        /// it enables the rule as well.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateBasePlateStandoffDistance(double standoffDistance,
                                                                                 bool isForBlankMessage = false,string standoffCondition="",bool isStandoffPermitted=true)
        {
            // The selection, design method, unit and preset are read from shared state when the
            // task runs, not when this method is called. A change made between the call and the
            // task's start is therefore seen by the check. The order of checks matters: negative
            // first, then the upper limit, then the nut and washer rule. Each of the first two
            // ends the check with one message. The nut and washer rule runs only when
            // standoffCondition is non-empty and isStandoffPermitted is true. isForBlankMessage
            // skips both range checks.
            return Task.Factory.StartNew(() =>
                                         {
                                             // A fresh result per call keeps the state of one
                                             // standoff check out of another started at the same
                                             // time.
                                             var errors = new RandomErrorMessage();
                                             // Every failure in this check uses the same key,
                                             // whether range, upper limit, clamping or oversized.
                                             // Only Value shows which rule rejected the distance.
                                             errors.Key = "StandoffDistanceErrorMessage";
                                             // The list starts empty and becomes null only on
                                             // explicit success paths. That is why a standoff type
                                             // the switch does not handle returns an empty list
                                             // instead of null.
                                             errors.ErrorMessages = new List<string>();

                                             // Zero passes; only strictly negative values fail.
                                             if (standoffDistance < 0 && !isForBlankMessage)
                                             {
                                                 // The negative-distance message takes no arguments.
                                                 // For example, -0.1 fails here, and the upper-limit
                                                 // and clamping rules are not evaluated for it.
                                                 errors.Value = LocalizedText.StandoffDistanceErrorMessage;
                                                 errors.ErrorMessages.Add(errors.Value);
                                             }
                                             else if (standoffDistance > Constants.StandOffValue() &&
                                                        !isForBlankMessage)
                                             {
                                                 // The message shows the same limit the comparison
                                                 // used, so both must come from
                                                 // Constants.StandOffValue().
                                                 errors.Value = string.Format(
                                                                              LocalizedText.
                                                                                            StandoffDistanceMaximumLimitErrorMessage,
                                                                              Constants.StandOffValue());
                                                 // After either range failure the method returns one
                                                 // message without computing nut or washer values.
                                                 // Shared anchor and insert state is not read on this
                                                 // path.
                                                 errors.ErrorMessages.Add(errors.Value);
                                             } else if (standoffCondition!= string.Empty && isStandoffPermitted)
                                             {
                                                 // Read once so that every layer below uses the same
                                                 // method for the whole check.
                                                 var designMethod = Globals.Default.SelectedDesignMethod.Value;
                                                 // ratio is a double, so scaled dimensions keep their
                                                 // fractions. With ratio 25.4, a stored nut height of
                                                 // 0.5 becomes 12.7.
                                                 var ratio = 1.0;
                                                 // ratio is 1 when CurrentDesignUnit is 1 and 25.4
                                                 // otherwise. It scales both the nut and washer
                                                 // dimensions and the 0.75 floor used for the minimum
                                                 // standoff type.
                                                 if (Globals.Default.CurrentDesignUnit == 1)
                                                     ratio = 1;
                                                 else
                                                     ratio = 25.4;

                                                 // Both values start at zero. If no layer matches,
                                                 // the clamping and hole-washer minimums are 0 and
                                                 // any standoff of at least zero passes them. The
                                                 // minimum-value case still applies its 0.75 * ratio
                                                 // floor.
                                                 var nutHeight = 0.0;
                                                 // Washer thickness follows the same layers as nut
                                                 // height, but it is overwritten even when the new
                                                 // value is zero.
                                                 var washerThickness = 0.0;

                                                 // The nut height and washer thickness are built up
                                                 // in layers, and the last matching layer wins. The
                                                 // order is: the selected anchor size, then its
                                                 // mechanical-anchor extras, then the adhesive insert
                                                 // extras, then the cast-in insert, then the cast-in
                                                 // insert extras, then the cast-in anchor size
                                                 // extras. Reordering these blocks changes which
                                                 // source feeds the standoff minimum. If no layer
                                                 // matches, both values stay 0.0.
                                                 if (RectangularSlab.Instance._rectangularSlabBusinessObject
                                                         .SelectedAnchorSize != null)
                                                 {
                                                     // For the two metric design methods the stored value
                                                     // is used as is. Every other method multiplies it by
                                                     // ratio.
                                                     nutHeight = designMethod == DesignMethod.MetricMethod ||
                                                                 designMethod == DesignMethod.MetricMethodACI318_19
                                                                     ? RectangularSlab.Instance
                                                                                      ._rectangularSlabBusinessObject
                                                                                      .SelectedAnchorSize.NutHeight
                                                                     : ratio * RectangularSlab.Instance
                                                                                 ._rectangularSlabBusinessObject
                                                                                 .SelectedAnchorSize.NutHeight;

                                                     // The washer uses the same metric-or-scaled choice
                                                     // as the nut height just above, read from the same
                                                     // anchor size, so the two stay in the same unit.
                                                     washerThickness = designMethod == DesignMethod.MetricMethod ||
                                                                       designMethod ==
                                                                       DesignMethod.MetricMethodACI318_19
                                                                           ? RectangularSlab.Instance
                                                                                ._rectangularSlabBusinessObject
                                                                                .SelectedAnchorSize.WasherThickness
                                                                           : ratio * RectangularSlab.Instance
                                                                                ._rectangularSlabBusinessObject
                                                                                .SelectedAnchorSize.WasherThickness;
                                                 }
                                                                                                  
                                                  
                                                 // An extras entry overrides only when its first item
                                                 // has NutHeight > 0, so a zero nut height in the
                                                 // data means "keep the earlier value".
                                                 // WasherThickness is taken from the same entry even
                                                 // when it is zero. Only element [0] is consulted.
                                                 if (RectangularSlab.Instance._rectangularSlabBusinessObject
                                                         .SelectedAnchorSize!=null&&RectangularSlab.Instance._rectangularSlabBusinessObject
                                                         .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors!=null&&RectangularSlab.Instance._rectangularSlabBusinessObject
                                                         .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count>0
                                                         && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight>0)
                                                 {
                                                     // Outside the metric methods the extras value is
                                                     // scaled by ratio like the base anchor size. With
                                                     // ratio 25.4, an extras nut height of 0.25 gives
                                                     // 6.35.
                                                     nutHeight = designMethod == DesignMethod.MetricMethod ||
                                                                 designMethod == DesignMethod.MetricMethodACI318_19
                                                                     ? RectangularSlab.Instance
                                                                            ._rectangularSlabBusinessObject
                                                                            .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight
                                                                     : ratio * RectangularSlab.Instance
                                                                                               ._rectangularSlabBusinessObject
                                                                                               .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutHeight;

                                                     // A zero washer in this entry replaces a non-zero
                                                     // anchor-size washer. That lowers the clamping
                                                     // minimum by twice the old washer and the
                                                     // hole-washer minimum by once.
                                                     washerThickness = designMethod == DesignMethod.MetricMethod ||
                                                                       designMethod ==
                                                                       DesignMethod.MetricMethodACI318_19
                                                                           ? RectangularSlab.Instance
                                                                                ._rectangularSlabBusinessObject
                                                                                .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherThickness
                                                                           : ratio * RectangularSlab.Instance
                                                                                    ._rectangularSlabBusinessObject
                                                                                    .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].WasherThickness;
                                                 }

                                                 // SelectedAnchor is dereferenced without a null
                                                 // test, so an anchor must be selected before this
                                                 // branch is reached. This holds whenever
                                                 // standoffCondition is non-empty and standoff is
                                                 // permitted.
                                                 if (RectangularSlab.Instance._rectangularSlabBusinessObject
                                                         .SelectedAnchor.AnchorGroupId == (int)AnchorGroups.AdhesiveAnchors &&
                                                     RectangularSlab.Instance._rectangularSlabBusinessObject
                                                                .SelectedInsertSize != null
                                                     && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors != null
                                                     && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors.Count>0
                                                     && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight>0)
                                                 {
                                                     // For non-metric design methods this layer applies
                                                     // ratio only when CurrentDesignUnit equals
                                                     // DesignUnits.Metric. When the unit is anything
                                                     // else, the stored value passes through unscaled.
                                                     // This differs from the anchor-size layers above,
                                                     // which always multiply by ratio outside the metric
                                                     // methods.
                                                     nutHeight =designMethod == DesignMethod.MetricMethod ||
                                                                designMethod == DesignMethod.MetricMethodACI318_19
                                                                    ? RectangularSlab.Instance
                                                                        ._rectangularSlabBusinessObject
                                                                        .SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight
                                                                    : Globals.Default.CurrentDesignUnit != (int)Constants.DesignUnits.Metric?RectangularSlab.Instance
                                                                                                              ._rectangularSlabBusinessObject
                                                                                                              .SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight
                                                                                                              :ratio * RectangularSlab.Instance
                                                                                                              ._rectangularSlabBusinessObject
                                                                                                              .SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutHeight;

                                                     // Washer thickness follows the same three-way choice
                                                     // as the nut height above: as stored for metric
                                                     // methods, unscaled when the unit is not Metric, and
                                                     // scaled by ratio otherwise.
                                                     washerThickness = designMethod == DesignMethod.MetricMethod ||
                                                                       designMethod ==
                                                                       DesignMethod.MetricMethodACI318_19
                                                                           ? RectangularSlab.Instance
                                                                                            ._rectangularSlabBusinessObject
                                                                                            .SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherThickness
                                                                           : Globals.Default.CurrentDesignUnit != (int)Constants.DesignUnits.Metric?RectangularSlab.Instance
                                                                                                              ._rectangularSlabBusinessObject
                                                                                                              .SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherThickness
                                                                                                              :ratio * RectangularSlab.Instance
                                                                                                              ._rectangularSlabBusinessObject
                                                                                                              .SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].WasherThickness;
                                                 }
                                                
                                                 // Cast-in-place anchors first take the plain
                                                 // insert-size values. The insert extras and the
                                                 // anchor-size extras can then override them, in that
                                                 // order.
                                                 if (RectangularSlab.Instance._rectangularSlabBusinessObject
                                                         .SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
                                                 {
                                                     // A null insert size skips this layer but not the
                                                     // anchor-size extras below, which can still set both
                                                     // values for a cast-in anchor.
                                                     if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null)
                                                     {
                                                         // No NutHeight > 0 guard applies here, so this plain
                                                         // insert value overwrites anything the anchor-size
                                                         // layers set, even when it is zero.
                                                         nutHeight = designMethod == DesignMethod.MetricMethod ||
                                                                     designMethod == DesignMethod.MetricMethodACI318_19
                                                                         ? RectangularSlab.Instance
                                                                                          ._rectangularSlabBusinessObject
                                                                                          .SelectedInsertSize
                                                                                          .NutHeight
                                                                         : ratio * RectangularSlab.Instance
                                                                                     ._rectangularSlabBusinessObject
                                                                                     .SelectedInsertSize
                                                                                     .NutHeight;

                                                         // The washer comes from the same insert size as the
                                                         // nut height above, so after this block both values
                                                         // describe the insert and not the anchor size.
                                                         washerThickness = designMethod == DesignMethod.MetricMethod ||
                                                                           designMethod ==
                                                                           DesignMethod.MetricMethodACI318_19
                                                                               ? RectangularSlab.Instance
                                                                                                ._rectangularSlabBusinessObject
                                                                                                .SelectedInsertSize
                                                                                                .WasherThickness
                                                                               : ratio * RectangularSlab.Instance
                                                                                    ._rectangularSlabBusinessObject
                                                                                    .SelectedInsertSize
                                                                                    .WasherThickness;
                                                     }

                                                     // The cast-in insert extras override only when their
                                                     // first entry has a positive nut height. This is the
                                                     // same guard the other extras layers use, so a zero
                                                     // in the data keeps the plain insert values.
                                                     if (RectangularSlab.Instance._rectangularSlabBusinessObject
                                                                        .SelectedInsertSize != null&&RectangularSlab.Instance._rectangularSlabBusinessObject
                                                                                                             .SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts!=null
                                                                   &&RectangularSlab.Instance._rectangularSlabBusinessObject
                                                                                    .SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts.Count>0
                                                                   && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight>0)
                                                     {
                                                         // As in the adhesive layer, non-metric methods scale
                                                         // by ratio only when the unit equals Metric.
                                                         // Otherwise the stored value is used as it is.
                                                         nutHeight =designMethod == DesignMethod.MetricMethod ||
                                                                    designMethod == DesignMethod.MetricMethodACI318_19
                                                                        ? RectangularSlab.Instance
                                                                                         ._rectangularSlabBusinessObject
                                                                                         .SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight
                                                                        : Globals.Default.CurrentDesignUnit != (int)Constants.DesignUnits.Metric?RectangularSlab.Instance
                                                                                                                  ._rectangularSlabBusinessObject
                                                                                                                  .SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight
                                                                                                                  :ratio * RectangularSlab.Instance
                                                                                                                  ._rectangularSlabBusinessObject
                                                                                                                  .SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutHeight;

                                                         // The washer is taken from the same extras entry as
                                                         // the nut height, even when that washer is zero.
                                                         washerThickness = designMethod == DesignMethod.MetricMethod ||
                                                                           designMethod ==
                                                                           DesignMethod.MetricMethodACI318_19
                                                                               ? RectangularSlab.Instance
                                                                                                ._rectangularSlabBusinessObject
                                                                                                .SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherThickness
                                                                               : Globals.Default.CurrentDesignUnit != (int)Constants.DesignUnits.Metric?RectangularSlab.Instance
                                                                                                                  ._rectangularSlabBusinessObject
                                                                                                                  .SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherThickness
                                                                                                                  :ratio * RectangularSlab.Instance
                                                                                                                  ._rectangularSlabBusinessObject
                                                                                                                  .SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].WasherThickness;
                                                     }
                                                     
                                                     // The anchor-size cast-in extras form the last
                                                     // layer. When present with a positive nut height,
                                                     // they override both insert-based layers above.
                                                     if (RectangularSlab.Instance._rectangularSlabBusinessObject
                                                                        .SelectedAnchorSize!=null&&RectangularSlab.Instance._rectangularSlabBusinessObject
                                                                                                                  .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors!=null
                                                                   &&RectangularSlab.Instance._rectangularSlabBusinessObject
                                                                                    .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Count>0
                                                                   && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight>0)
                                                     {
                                                         // The same three-way unit choice as the other extras
                                                         // layers applies, so the result is in the same unit
                                                         // as the cast-in insert extras.
                                                         nutHeight =designMethod == DesignMethod.MetricMethod ||
                                                                    designMethod == DesignMethod.MetricMethodACI318_19
                                                                        ? RectangularSlab.Instance
                                                                                         ._rectangularSlabBusinessObject
                                                                                         .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight
                                                                        : Globals.Default.CurrentDesignUnit != (int)Constants.DesignUnits.Metric?RectangularSlab.Instance
                                                                                                                  ._rectangularSlabBusinessObject
                                                                                                                  .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight
                                                                                                                  :ratio * RectangularSlab.Instance
                                                                                                                  ._rectangularSlabBusinessObject
                                                                                                                  .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutHeight;

                                                         // This washer is the final value for cast-in anchors
                                                         // whenever this block runs, replacing both insert
                                                         // layers.
                                                         washerThickness = designMethod == DesignMethod.MetricMethod ||
                                                                           designMethod ==
                                                                           DesignMethod.MetricMethodACI318_19
                                                                               ? RectangularSlab.Instance
                                                                                                ._rectangularSlabBusinessObject
                                                                                                .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherThickness
                                                                               : Globals.Default.CurrentDesignUnit != (int)Constants.DesignUnits.Metric?RectangularSlab.Instance
                                                                                                                  ._rectangularSlabBusinessObject
                                                                                                                  .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherThickness
                                                                                                                  :ratio * RectangularSlab.Instance
                                                                                                                  ._rectangularSlabBusinessObject
                                                                                                                  .SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].WasherThickness;
                                                     }
                                                 }

                                                 // The clamping minimums apply only under these two
                                                 // presets. Under any other preset the standoff
                                                 // passes once it is within range.
                                                 if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                                                     Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                                                 {
                                                     // SelectedStandoffType must be non-null here. A type
                                                     // value not listed below leaves ErrorMessages as the
                                                     // empty list created above, not null.
                                                     switch (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedStandoffType.Value)
                                                     {
                                                         // Every case sets ErrorMessages to null on success
                                                         // and adds one formatted message on failure. Only
                                                         // the minimum differs between the cases.
                                                         case (int)StandOffType.ClampingValue:
                                                             // Clamping needs room for two nuts and two washers,
                                                             // rounded to 3 decimals. For example, nut 0.5 and
                                                             // washer 0.125 give 2*0.5 + 2*0.125 = 1.25, so a
                                                             // standoff of 1.2 fails and 1.25 passes.
                                                             var standoffValue = Math.Round(
                                                                                            2 * nutHeight + 2 * washerThickness, 3);
                                                             // Equal to the minimum passes; only strictly smaller
                                                             // fails.
                                                             if (standoffDistance < standoffValue)
                                                             {
                                                                 // The message is filled with the rounded minimum, so
                                                                 // the user sees the same number the comparison used.
                                                                 errors.Value = string.Format(
                                                                                              LocalizedText.
                                                                                                            StandoffConditionWithClamping, standoffValue);
                                                                 // The list created at the start of the task receives
                                                                 // this single message, so Value and ErrorMessages[0]
                                                                 // match.
                                                                 errors.ErrorMessages.Add(errors.Value);
                                                             }
                                                             else
                                                             {
                                                                 // A distance at or above the rounded clamping
                                                                 // minimum passes. For example, 1.25 passes against
                                                                 // 1.25.
                                                                 errors.ErrorMessages = null;
                                                             }
                                                             // break ends the switch, and the method then returns
                                                             // the result built in this case.
                                                             break;
                                                         // The hole-washer case fills the clamping message
                                                         // text with the one-nut-one-washer minimum.
                                                         case (int)StandOffType.WithHoleWasher:
                                                             
                                                             // With a hole washer only one nut and one washer are
                                                             // counted. For example, 0.5 + 0.125 = 0.625.
                                                             var sov = Math.Round(
                                                                                            nutHeight + washerThickness, 3);
                                                             // With nut 0.5 and washer 0.125, a standoff of 0.6
                                                             // fails against 0.625, while 0.625 itself passes.
                                                             if (standoffDistance < sov)
                                                             {
                                                                 errors.Value = string.Format(
                                                                                              LocalizedText.
                                                                                                            StandoffConditionWithClamping,sov);
                                                                 // The message shows sov, the same rounded number
                                                                 // used in the comparison.
                                                                 errors.ErrorMessages.Add(errors.Value);
                                                             }
                                                             else
                                                             {
                                                                 // Success clears the list to null, matching the
                                                                 // range-check paths.
                                                                 errors.ErrorMessages = null;
                                                             }
                                                             break;
                                                         // This case uses the same one-nut-one-washer stack
                                                         // as the hole-washer case, but raises it to a floor
                                                         // before comparing.
                                                         case (int)StandOffType.MinimumValue:
                                                             
                                                             // The stack is rounded to 3 decimals before the
                                                             // floor test, so the floor comparison uses the
                                                             // rounded value.
                                                             var sov1 = Math.Round(
                                                                                            nutHeight + washerThickness, 3);
                                                             // The minimum is never below 0.75 * ratio. With
                                                             // ratio 1, a stack of 0.625 is raised to 0.75. With
                                                             // ratio 25.4 the floor is 19.05. A stack above the
                                                             // floor is used unchanged.
                                                             var standoffValue1 = sov1 <= 0.75 * ratio ? 0.75 * ratio : sov1;

                                                             // With ratio 1 and a stack of 0.625, the floor of
                                                             // 0.75 applies, so 0.7 fails and 0.75 passes. A
                                                             // stack of 0.9 is used as it is, so 0.8 fails.
                                                             if (standoffDistance < standoffValue1)
                                                             {
                                                                 // This case reuses the clamping message text, filled
                                                                 // with the floored minimum.
                                                                 errors.Value = string.Format(LocalizedText.
                                                                                                            StandoffConditionWithClamping, standoffValue1);
                                                                 // The floored minimum, not the raw stack, is what
                                                                 // the user sees.
                                                                 errors.ErrorMessages.Add(errors.Value);
                                                             }
                                                             else
                                                             {
                                                                 // Success clears the list to null.
                                                                 errors.ErrorMessages = null;
                                                             }
                                                             break;
                                                         // Neither of these types depends on nutHeight or
                                                         // washerThickness, so for them the layered
                                                         // computation above has no effect on the result.
                                                         case (int)StandOffType.AllThreadInsideSlab:
                                                         case (int)StandOffType.Oversized:
                                                             // These two types require the standoff to be exactly
                                                             // zero. The comparison is an exact double equality,
                                                             // so 0.0001 fails.
                                                             if (standoffDistance != 0)
                                                             {
                                                                 // The message is always filled with zero, the only
                                                                 // accepted value for these types.
                                                                 var standoffValue2 = 0.0;
                                                                 // Both types share the oversized message text,
                                                                 // filled with 0.0.
                                                                 errors.Value = string.Format(
                                                                                              LocalizedText.
                                                                                                            StandoffConditionOversized, standoffValue2);
                                                                 // One message is added, and the range checks before
                                                                 // the switch did not add anything to the list.
                                                                 errors.ErrorMessages.Add(errors.Value);
                                                             }
                                                             else
                                                             {
                                                                 // Only an exact 0 reaches this branch, and it
                                                                 // passes.
                                                                 errors.ErrorMessages = null;
                                                             }
                                                             // No default case follows, so an unlisted standoff
                                                             // type falls out of the switch with the empty list.
                                                             break;
                                                     }
                                                 }
                                                 else
                                                 {
                                                     // Under any other preset the computed nut and washer
                                                     // values go unused, and the check succeeds.
                                                     errors.ErrorMessages = null;
                                                 }
                                                
                                             }
                                             else
                                             {
                                                 // This branch is reached when the condition is empty
                                                 // or standoff is not permitted. That covers in-range
                                                 // distances and distances whose range checks
                                                 // isForBlankMessage skipped.
                                                 errors.ErrorMessages = null;
                                             }

                                             // The result carries at most one message, because
                                             // every path adds to the list at most once.
                                             return errors;
                                         });
        }
                                
        /// <summary>
        /// Zero and negatives fail; any positive strength passes. isForBlankMessage suppresses the
        /// error.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateGroutStrength(double groutStrength, bool isForBlankMessage = false)
        {
            // groutStrength is a double, so NaN makes the comparison with 0 false and passes.
            return Task.Factory.StartNew(() =>
                                         {
                                             var errors = new RandomErrorMessage();
                                             // The key is fixed, so all grout results share one
                                             // field name.
                                             errors.Key = "GroutStrengthErrorMessage";
                                             // The list is created before the test, and success
                                             // replaces it with null.
                                             errors.ErrorMessages = new List<string>();
                                             // For example, 0 and -3 fail and 0.01 passes. With
                                             // isForBlankMessage true, every value passes.
                                             if (groutStrength <= 0 && !isForBlankMessage)
                                             {
                                                 // The message is filled with 0, the exclusive lower
                                                 // bound.
                                                 errors.Value = string.Format(LocalizedText.GroutStrengthErrorMessage,
                                                                                    0);
                                                 // Value and the single list entry are the same
                                                 // formatted string.
                                                 errors.ErrorMessages.Add(errors.Value);
                                             }
                                             else
                                             {
                                                 // Null covers both a positive strength and the
                                                 // suppressed blank case.
                                                 errors.ErrorMessages = null;
                                             }

                                             return errors;
                                         });
        }


        /// <summary>
        /// Plate shape is compared with a RebarTypes constant. With that value, more than one
        /// anchor fails; zero or one anchor passes. plate must be non-null.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateNoPlateAnchorCount(PlateShape plate, int anchorCount)
        {
            // plate is captured by the lambda and dereferenced only when the task runs, so a null
            // plate faults the task instead of throwing at the call.
            return Task.Factory.StartNew(() =>
                                         {
                                             var errors = new RandomErrorMessage();
                                             errors.Key = "NoPlateAnchorCountErrorMessage";
                                             // plate.Value is compared with an int cast of a
                                             // RebarTypes member, so plate values and that enum
                                             // must share their numbering. For example, with the
                                             // no-plate value, two anchors fail. With any other
                                             // plate value, the anchor count is ignored.
                                             if (plate.Value == (int)Constants.RebarTypes.NoPlate && anchorCount > 1)
                                             {
                                                 // The list exists only on failure, so success
                                                 // returns null.
                                                 errors.ErrorMessages = new List<string>();
                                                 // The message takes no arguments, so the count limit
                                                 // of 1 is not formatted into it.
                                                 errors.Value = LocalizedText.NoPlateAnchorCountErrorMessage;
                                                 errors.ErrorMessages.Add(errors.Value);
                                             }
                                             else
                                             {
                                                 // Success here covers every plate value other than
                                                 // the no-plate one, whatever the anchor count.
                                                 errors.ErrorMessages = null;
                                             }

                                             return errors;
                                         });
        }

        /// <summary>
        /// Rotation is accepted from 0 to 360 inclusive at both ends, so 360 passes as well as 0.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateBaseSteelProfileRotation(double value)
        {
            // value is a double, so NaN makes both comparisons false and passes.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                errors.Key = "SteelProfileErrorMessage";

                // min and max are ints, and the comparison converts them to double. For example,
                // -0.1 and 360.1 both fail.
                var min = 0;
                var max = 360;

                if (value < min || value > max)
                {
                    // The list is created only on failure, so a rotation in range returns null.
                    errors.ErrorMessages = new List<string>();

                    // No bounds are formatted in, so 0 and 360 exist only in this method and, if
                    // shown, in the localized text.
                    errors.Value = LocalizedText.SteelProfileErrorMessage;
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Both 0 and 360 reach this branch, since neither end of the range is
                    // excluded.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }

        /// <summary>
        /// The allowed range depends on the design method. The two metric methods accept 0 to 1,
        /// and every other method accepts 0 to 100. For example, 60 passes under a non-metric
        /// method but fails under a metric one, while 0.6 passes under both. The metric branch also
        /// uses a different message text.
        /// </summary>
        public static Task<RandomErrorMessage> SustainedLoadN(double value)
        {
            // Globals.Default is read when the task runs, so the range follows the design method
            // current at that moment, not at call time.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                errors.Key = "SustainedLoadNErrorMessage";

                // min is shared by both branches, and each branch declares its own max.
                var min = 0;

                // Both metric methods take the 0 to 1 branch, and any other value of
                // SelectedDesignMethod falls to the 0 to 100 branch.
                if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.MetricMethod ||  Globals.Default.SelectedDesignMethod.Value == DesignMethod.MetricMethodACI318_19)
                {
                    // For example, under a metric method 1 passes and 1.01 fails.
                    var max = 1;
                    if (value < min || value > max)
                    {
                        errors.ErrorMessages = new List<string>();

                        // The bounds are written into the message separately from min and max
                        // above, so both must change together.
                        errors.Value = string.Format(LocalizedText.AlphaSusErrorMessage, 0, 1);
                        // Value and the list entry hold the same AlphaSus text.
                        errors.ErrorMessages.Add(errors.Value);
                    }
                    else
                    {
                        // Success clears the list to null.
                        errors.ErrorMessages = null;
                    }
                }
                else
                {
                    // Under non-metric methods 100 passes and 100.5 fails. A negative value fails
                    // under both branches.
                    var max = 100;
                    if (value < min || value > max)
                    {
                        errors.ErrorMessages = new List<string>();

                        // The bounds 0 and 100 are literals written next to the min and max above,
                        // so they match only as long as both are edited together.
                        errors.Value = string.Format(LocalizedText.SustainedLoadNErrorMessage, 0, 100);
                        errors.ErrorMessages.Add(errors.Value);
                    }
                    else
                    {
                        // Success clears the list to null.
                        errors.ErrorMessages = null;
                    }
                }





                // Both branches return the same result object with the same key, so callers see
                // one field whatever the design method.
                return errors;
            });
        }
        /// <summary>
        /// Only negatives fail; a cover of zero passes. There is no upper bound.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateCoverBase(double value)
        {
            // Like the other numeric checks, NaN compares false and passes.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                errors.Key = "ValidateCoverBaseErrorMessage";

                // min is an int 0 compared with a double, so -0.001 fails while 0 and any large
                // value pass.
                var min = 0;
               

                if (value < min)
                {
                    // The list is created only on failure.
                    errors.ErrorMessages = new List<string>();

                    // The message receives 0 as its only argument, which is the same literal as
                    // min.
                    errors.Value = string.Format(LocalizedText.ValidateCoverBaseErrorMessage, 0);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Success returns a null list.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }
        /// <summary>
        /// Same rule as the base cover: zero passes, and there is no upper bound.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateCoverEdge(double value)
        {
            // NaN compares false with min and passes, as in the base cover check.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                // The key differs from the base cover's key, so the two covers are reported as
                // separate fields.
                errors.Key = "ValidateCoverEdgeErrorMessage";

                // min is an int 0 compared with a double, so -0.5 fails and 0 passes.
                var min = 0;


                if (value < min)
                {
                    errors.ErrorMessages = new List<string>();

                    // The literal 0 passed here must stay equal to min for the message to match
                    // the rule.
                    errors.Value = string.Format(LocalizedText.ValidateCoverEdgeErrorMessage, 0);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Success returns a null list.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }
        /// <summary>
        /// Accepts 0 to 10 inclusive. The message bounds are literals that must match min and max.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateDiameterMinValue(double value)
        {
            // NaN passes, because both comparisons are false for it.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                errors.Key = "ValidateDiameterMinValueErrorMessage";

                // For example, 0 and 10 pass, while -1 and 10.5 fail.
                var min = 0;
                var max = 10;

                if (value < min || value > max)
                {
                    errors.ErrorMessages = new List<string>();

                    // The bounds are passed as literals, so changing min or max needs the same
                    // change here.
                    errors.Value = string.Format(LocalizedText.ValidateDiameterMinValueErrorMessage, 0,10);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Success returns a null list.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }
        /// <summary>
        /// Same 0 to 10 inclusive range as the minimum diameter, with its own key and message.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateDiameterMaxValue(double value)
        {
            // NaN passes here as in the other range checks.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                // Each diameter check has its own key, so the two diameter fields are reported
                // separately even though their ranges are equal.
                errors.Key = "ValidateDiameterMaxValueErrorMessage";

                var min = 0;
                var max = 10;

                // Nothing compares this value with the minimum diameter, so a maximum below the
                // minimum passes here.
                if (value < min ||value > max)
                {
                    errors.ErrorMessages = new List<string>();

                    // The literal bounds 0 and 10 must follow min and max.
                    errors.Value = string.Format(LocalizedText.ValidateDiameterMaxValueErrorMessage, 0, 10);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Success returns a null list.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }
        /// <summary>
        /// Accepts 0 to 10 inclusive. The message bounds are literals that must match min and max.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateEmbedmentMinValue(double value)
        {
            // NaN passes, because both comparisons are false.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                // The key is separate from the maximum embedment's key.
                errors.Key = "ValidateEmbedmentMinValueErrorMessage";

                var min = 0;
                var max = 10;

                // For example, 10 passes and 10.01 fails.
                if (value < min || value > max)
                {
                    errors.ErrorMessages = new List<string>();

                    // The literal bounds 0 and 10 must follow min and max.
                    errors.Value = string.Format(LocalizedText.ValidateEmbedmentMinValueErrorMessage, 0,10);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Success returns a null list.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }
        /// <summary>
        /// Same 0 to 10 inclusive range as the minimum embedment, with its own key and message.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateEmbedmentMaxValue(double value)
        {
            // NaN passes here as well.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                errors.Key = "ValidateEmbedmentMaxValueErrorMessage";

                // Nothing compares this value with the minimum embedment, so the order of minimum
                // and maximum is not checked.
                var min = 0;
                var max = 10;

                if (value < min || value > max)
                {
                    errors.ErrorMessages = new List<string>();

                    // The literal bounds 0 and 10 must follow min and max.
                    errors.Value = string.Format(LocalizedText.ValidateEmbedmentMaxValueErrorMessage, 0,10);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Success returns a null list.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }
        
        /// <summary>
        /// Only the exact empty string fails. null, whitespace and non-numeric text all pass,
        /// because the outcome depends only on the equality test with "".
        /// </summary>
        public static Task<RandomErrorMessage>
            ValidateEdgeCxMinusEmptyCheck(string value)
        {
            // value is captured and compared only when the task runs, so a later reassignment by
            // the caller has no effect on a task already started.
            return Task.Factory.StartNew(() =>
                                         {
                                             double val;
                                             // TryParse leaves val at 0 when the text does not
                                             // parse, and it does not throw.
                                             double.TryParse(value, out val);
                                             var errors = new RandomErrorMessage();
                                             // Each edge side has its own key, so the four empty
                                             // checks report separately.
                                             errors.Key = "EdgeCxMinusErrorMessage";
                                             // The test is string equality with the literal "", so
                                             // null and " " are not equal to it and pass.
                                             if (value == "")
                                             {
                                                 // The list exists only on failure.
                                                 errors.ErrorMessages = new List<string>();

                                                 // The message takes no arguments, because it reports
                                                 // only that the field is blank.
                                                 errors.Value = LocalizedText.EdgeCxMinusErrorMessage;
                                                 errors.ErrorMessages.Add(errors.Value);
                                             }
                                             else if (double.IsInfinity(val))
                                             {
                                                 errors.ErrorMessages = null;
                                                 
                                             }
                                             else
                                             {
                                                 // Any non-empty text, numeric or not, ends here with
                                                 // a null list.
                                                 errors.ErrorMessages = null;
                                             }

                                             return errors;
                                         });
        }

        /// <summary>
        /// Same rule as the Cx minus edge: only "" fails.
        /// </summary>
        public static Task<RandomErrorMessage>
            ValidateEdgeCxPlusEmptyCheck(string value)
        {
            // Like the Cx minus check, the value is read when the task runs.
            return Task.Factory.StartNew(() =>
                                         {
                                             double val;
                                             double.TryParse(value, out val);
                                             var errors = new RandomErrorMessage();
                                             // The key is distinct from the other three edge keys.
                                             errors.Key = "EdgeCxPlusErrorMessage";
                                             // Only "" fails. Null and whitespace pass.
                                             if (value == "")
                                             {
                                                 errors.ErrorMessages = new List<string>();

                                                 // The message has no formatted arguments.
                                                 errors.Value = LocalizedText.EdgeCxPlusErrorMessage;
                                                 errors.ErrorMessages.Add(errors.Value);
                                             }
                                             else if (double.IsInfinity(val))
                                             {
                                                 errors.ErrorMessages = null;
                                             }
                                             else
                                             {
                                                 // Any non-empty text ends with a null list.
                                                 errors.ErrorMessages = null;
                                             }

                                             return errors;
                                         });
        }

        /// <summary>
        /// Same rule as the Cx minus edge: only "" fails.
        /// </summary>
        public static Task<RandomErrorMessage>
            ValidateEdgeCyMinusEmptyCheck(string value)
        {
            // The value is captured and checked when the task runs.
            return Task.Factory.StartNew(() =>
                                         {
                                             double val;
                                             double.TryParse(value, out val);
                                             var errors = new RandomErrorMessage();
                                             // The key is distinct from the Cx keys and from Cy
                                             // plus.
                                             errors.Key = "EdgeCyMinusErrorMessage";
                                             // Only the exact empty string fails.
                                             if (value == "")
                                             {
                                                 errors.ErrorMessages = new List<string>();

                                                 // The message has no formatted arguments.
                                                 errors.Value = LocalizedText.EdgeCyMinusErrorMessage;
                                                 errors.ErrorMessages.Add(errors.Value);
                                             }
                                             else if (double.IsInfinity(val))
                                             {
                                                 errors.ErrorMessages = null;
                                             }
                                             else
                                             {
                                                 // Any non-empty text ends with a null list.
                                                 errors.ErrorMessages = null;
                                             }

                                             return errors;
                                         });
        }

        /// <summary>
        /// Fails when value is false. On success the list is empty rather than null, unlike most
        /// checks in this class.
        /// </summary>
        public static Task<RandomErrorMessage>
            ValidateAnchorToProfile3DComponents(bool value)
        {
            // value is a bool captured by the lambda, so the result is fixed at call time even
            // though it is computed later.
            return Task.Factory.StartNew(() =>
                                        {
                                            var errors = new RandomErrorMessage();
                                            // The key is distinct from the other two 3D component
                                            // keys.
                                            errors.Key = "AnchorToProfile3DComponentsErrorMessage";
                                            // false fails and true passes. A bool has no other
                                            // state to handle.
                                            if (!value)
                                            {
                                                errors.ErrorMessages = new List<string>();

                                                // The message has no formatted arguments.
                                                errors.Value = LocalizedText.AnchorToProfile3DComponentsErrorMessage;
                                                errors.ErrorMessages.Add(errors.Value);
                                            }
                                            else
                                            {
                                                // Callers must treat an empty list as "no error" for
                                                // this key.
                                                errors.ErrorMessages = new List<string>();
                                            }

                                            // On success the list is empty and Value stays unset.
                                            return errors;
                                        });
        }

        /// <summary>
        /// Fails when value is false. On success it returns an empty list, not null.
        /// </summary>
        public static Task<RandomErrorMessage>
            ValidateProfileToPlate3DComponents(bool value)
        {
            // The value is captured at call time and tested when the task runs.
            return Task.Factory.StartNew(() =>
                                        {
                                            var errors = new RandomErrorMessage();
                                            // The key is distinct from the other 3D checks.
                                            errors.Key = "ProfileToPlate3DComponentsErrorMessage";
                                            if (!value)
                                            {
                                                errors.ErrorMessages = new List<string>();

                                                // The message has no formatted arguments.
                                                errors.Value = LocalizedText.ProfileToPlate3DComponentsErrorMessage;
                                                errors.ErrorMessages.Add(errors.Value);
                                            }
                                            else
                                            {
                                                // Success leaves an empty list, so a caller testing
                                                // only for null would still see an error entry here.
                                                errors.ErrorMessages = new List<string>();
                                            }

                                            // On failure the list holds one message, and on
                                            // success it holds none.
                                            return errors;
                                        });
        }

        /// <summary>
        /// Fails when value is false. On success it returns an empty list, not null.
        /// </summary>
        public static Task<RandomErrorMessage>
            ValidatePlateToMaterial3DComponents(bool value)
        {
            // The value is captured at call time and tested when the task runs.
            return Task.Factory.StartNew(() =>
                                        {
                                            var errors = new RandomErrorMessage();
                                            // The key is distinct from the other 3D checks.
                                            errors.Key = "PlateToMaterial3DComponentsErrorMessage";
                                            if (!value)
                                            {
                                                errors.ErrorMessages = new List<string>();

                                                // The message has no formatted arguments.
                                                errors.Value = LocalizedText.PlateToMaterial3DComponentsErrorMessage;
                                                errors.ErrorMessages.Add(errors.Value);
                                            }
                                            else
                                            {
                                                // Success leaves an empty list, as in the other two
                                                // 3D checks.
                                                errors.ErrorMessages = new List<string>();
                                            }

                                            return errors;
                                        });
        }

        /// <summary>
        /// Same rule as the Cx minus edge: only "" fails.
        /// </summary>
        public static Task<RandomErrorMessage>
            ValidateEdgeCyPlusEmptyCheck(string value)
        {
            // The value is captured and checked when the task runs.
            return Task.Factory.StartNew(() =>
                                         {
                                             double val;
                                             double.TryParse(value, out val);
                                             var errors = new RandomErrorMessage();
                                             // The key is distinct from the other edge keys.
                                             errors.Key = "EdgeCyPlusErrorMessage";
                                             // Only "" fails. Null and whitespace pass.
                                             if (value == "")
                                             {
                                                 errors.ErrorMessages = new List<string>();

                                                 // The message has no formatted arguments.
                                                 errors.Value = LocalizedText.EdgeCyPlusErrorMessage;
                                                 errors.ErrorMessages.Add(errors.Value);
                                             }
                                             else if (double.IsInfinity(val))
                                             {
                                                 errors.ErrorMessages = null;
                                             }
                                             else
                                             {
                                                 // Any non-empty text ends with a null list.
                                                 errors.ErrorMessages = null;
                                             }

                                             return errors;
                                         });
        }

        /// <summary>
        /// Accepts 1 to 3 inclusive. min is a double, so the comparison is in double.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateLoadWizardOmega(double value)
        {
            // NaN passes, because both comparisons are false.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                errors.Key = "ValidateLoadWizardOmegaErrorMessage";

                // min is a double and max an int, and both compare as doubles. For example, 0.9
                // and 3.1 fail, while 1 and 3 pass.
                double min = 1;
                var max = 3;

                if (value < min || value > max)
                {
                    errors.ErrorMessages = new List<string>();

                    // The bounds 1 and 3 are literals and must follow min and max.
                    errors.Value = string.Format(LocalizedText.ValidateLoadWizardOmegaErrorMessage, 1,3);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Success returns a null list.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }

        /// <summary>
        /// Accepts 1 to 2 inclusive.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateLoadWizardRdro(double value)
        {
            // NaN passes, because both comparisons are false.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                errors.Key = "ValidateLoadWizardRdroErrorMessage";

                double min = 1;
                var max = 2;

                // For example, 1.5 passes, while 0.99 and 2.01 fail.
                if (value < min || value > max)
                {
                    errors.ErrorMessages = new List<string>();

                    // The bounds 1 and 2 are literals and must follow min and max.
                    errors.Value = string.Format(LocalizedText.ValidateLoadWizardRdroErrorMessage, 1,2);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Success returns a null list.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }

        /// <summary>
        /// Accepts 0 to 1 inclusive at both ends.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateLoadWizardCLf1(double value)
        {
            // NaN passes, because both comparisons are false.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                errors.Key = "ValidateLoadWizardCLf1ErrorMessage";

                double min = 0;
                var max = 1;

                // For example, 0 and 1 pass, while -0.1 and 1.1 fail.
                if (value < min || value > max)
                {
                    errors.ErrorMessages = new List<string>();

                    // The bounds 0 and 1 are literals and must follow min and max.
                    errors.Value = string.Format(LocalizedText.ValidateLoadWizardCLf1ErrorMessage, 0,1);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Success returns a null list.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }

        /// <summary>
        /// Accepts 0 to 1 inclusive at both ends, independently of CLf1.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateLoadWizardCLf2(double value)
        {
            // NaN passes, because both comparisons are false.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                errors.Key = "ValidateLoadWizardCLf2ErrorMessage";

                double min = 0;
                var max = 1;

                // Nothing relates this value to CLf1, so both may be 1 at once.
                if (value < min || value > max)
                {
                    errors.ErrorMessages = new List<string>();

                    // The bounds 0 and 1 are literals and must follow min and max.
                    errors.Value = string.Format(LocalizedText.ValidateLoadWizardCLf2ErrorMessage, 0,1);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Success returns a null list.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }

        //ProjectName
        public static Task<RandomErrorMessage> ValidateProjectName(string value)
        {
            // Only the presence of text is tested. Length and content are not.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                // The fixed key groups all project name results under one field.
                errors.Key = "ValidateProjectNameErrorMessage";			
				
                // null, empty and whitespace-only names all fail. The message gets a 0 argument
                // whether or not its text uses it.
                if (string.IsNullOrWhiteSpace(value))
                {
                    // The list is created only on failure.
                    errors.ErrorMessages = new List<string>();

                    errors.Value = string.Format(LocalizedText.ValidateProjectNameErrorMessage, 0);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Any name with at least one non-whitespace character passes. For example, " A
                    // " passes.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }

        //Project Address
        public static Task<RandomErrorMessage> ValidateProjectAddress(string value)
        {
            // Only the presence of text is tested, like the project name.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                // The fixed key groups all project address results.
                errors.Key = "ValidateProjectAddressErrorMessage";
                // null, empty and whitespace-only addresses all fail.
                if (string.IsNullOrWhiteSpace(value))
                {
                    errors.ErrorMessages = new List<string>();

                    // A 0 is passed to the format whether or not the text uses it.
                    errors.Value = string.Format(LocalizedText.ValidateProjectAddressErrorMessage, 0);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Any address with a non-whitespace character passes.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }
       
		//DesignNotes
        public static Task<RandomErrorMessage> ValidateDesignNotes(string value)
        {
            // Only the presence of text is tested.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                // The fixed key groups all design notes results.
                errors.Key = "ValidateDesignNotesErrorMessage";
                // Design notes are required: null, empty or whitespace-only fail.
                if (string.IsNullOrWhiteSpace(value))
                {
                    errors.ErrorMessages = new List<string>();

                    // A 0 is passed to the format whether or not the text uses it.
                    errors.Value = string.Format(LocalizedText.ValidateDesignNotesErrorMessage, 0);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // Any notes with a non-whitespace character pass.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }

        //Design
        public static Task<RandomErrorMessage> ValidateDesign(bool value)
        {
            // Fails when value is false. The argument 0 is passed to the format whether the text
            // uses it or not.
            return Task.Factory.StartNew(() =>
            {
                // A fresh result is built for each call.
                var errors = new RandomErrorMessage();
                // This key matches the LocalizedText member name, while most keys here end in
                // ErrorMessage.
                errors.Key = "InvalidDesign";
                if (!value)
                {
                    // The list is created only on failure.
                    errors.ErrorMessages = new List<string>();

                    errors.Value = string.Format(LocalizedText.InvalidDesign, 0);
                    errors.ErrorMessages.Add(errors.Value);
                }
                else
                {
                    // true passes with a null list.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }

        /// <summary>
        /// Rejects a non-zero moment about Z when the plate data holds exactly one anchor point,
        /// whatever the plate outline. The X and Y checks below also require an empty outline.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateMomentZ(double value)
        {
            return Task.Factory.StartNew(() =>
            {
                // A fresh result is built for each call.
                var errors = new RandomErrorMessage();
                errors.Key = "ValidateMomentZErrorMessage";

                // Only a non-zero moment is checked. NaN compares false both ways, so NaN is
                // treated like zero and passes.
                if (value > 0 || value < 0)
                {
                    // When PlateAndAnchorData is null, ErrorMessages is left as the freshly
                    // constructed object holds it, not explicitly set to null.
                    if (Globals.Default.PlateAndAnchorData != null)
                    {
                        if (Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Count > 0 || Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Count == 0)
                        {
                            // A non-zero moment about Z fails when exactly one anchor point
                            // exists. plateData, holeData and both lists must be non-null once
                            // PlateAndAnchorData is set.
                            if (Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count == 1) //If Anchor Count=1
                            {
                                // For example, a moment of 5 or -5 with one anchor point fails.
                                // With two anchors, or a moment of 0, it passes.
                                errors.ErrorMessages = new List<string>();

                                errors.Value = string.Format(LocalizedText.ValidateMomentZErrorMessage, 0);
                                errors.ErrorMessages.Add(errors.Value);
                            }
                            else
                            {
                                // Zero anchor points also pass here, because only a count of
                                // exactly one fails.
                                errors.ErrorMessages = null;
                            }
                        }
                        else
                        {
                            errors.ErrorMessages = null;
                        }
                    }
                        
                }
                else
                {
                    // Positive or negative zero passes without PlateAndAnchorData being read.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }

        /// <summary>
        /// Rejects a non-zero moment about X only when the plate has no outline coordinates and
        /// exactly one anchor point.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateMomentX(double value)
        {
            return Task.Factory.StartNew(() =>
            {
                // A fresh result is built for each call.
                var errors = new RandomErrorMessage();
                errors.Key = "ValidateMomentXErrorMessage";
                // NaN compares false both ways and is treated like zero.
                if (value > 0 || value < 0)
                {
                    // A null PlateAndAnchorData leaves ErrorMessages as constructed.
                    if (Globals.Default.PlateAndAnchorData != null)
                    {
                        // A non-zero moment fails only when there are no plate coordinates and
                        // exactly one anchor point. Any plate outline, or two or more anchors,
                        // passes.
                        if (Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Count == 0 &&
                            Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count == 1)
                        {
                            errors.ErrorMessages = new List<string>();

                            // A 0 is passed to the format whether or not the text uses it.
                            errors.Value = string.Format(LocalizedText.ValidateMomentXErrorMessage, 0);
                            errors.ErrorMessages.Add(errors.Value);
                        }
                        else
                        {
                            // For example, a moment of 3 with a plate outline, or with two
                            // anchors, passes here.
                            errors.ErrorMessages = null;
                        }
                    }
                }
                else
                {
                    // A zero moment passes without any plate or anchor data being read.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }

        /// <summary>
        /// Rejects a non-zero moment about Y under the same plate and anchor conditions as the X
        /// check.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateMomentY(double value)
        {
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                errors.Key = "ValidateMomentYErrorMessage";
                // NaN compares false both ways and passes, like zero.
                if (value > 0 || value < 0)
                {
                    // When PlateAndAnchorData is null, ErrorMessages keeps whatever the new
                    // RandomErrorMessage holds.
                    if (Globals.Default.PlateAndAnchorData != null)
                    {
                        // Same rule as the moment about X: no plate coordinates and one anchor
                        // point together make a non-zero moment fail.
                        if (Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Count == 0 &&
                            Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count == 1)
                        {
                            errors.ErrorMessages = new List<string>();

                            // A 0 is passed to the format whether or not the text uses it.
                            errors.Value = string.Format(LocalizedText.ValidateMomentYErrorMessage, 0);
                            errors.ErrorMessages.Add(errors.Value);
                        }
                        else
                        {
                            // Any plate outline, or any anchor count other than one, passes.
                            errors.ErrorMessages = null;
                        }
                    }
                }
                else
                {
                    // A zero moment passes without any plate data being read.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }

        /// <summary>
        /// Both arguments must be non-null. The state is compared as the string "2", not as a
        /// number. With that state, load values 2, 4, 6, 8, 9 and 10 fail; all other combinations
        /// pass.
        /// </summary>
        public static Task<RandomErrorMessage> ValidateSelectedLoadState(State SelectedState, LoadState SelectedLoadState)
        {
            // Both arguments are captured and dereferenced when the task runs, so a null argument
            // faults the task instead of throwing at the call.
            return Task.Factory.StartNew(() =>
            {
                var errors = new RandomErrorMessage();
                errors.Key = "BaseMaterialStateErrorMessage";
                // State.Value is compared as a string and LoadState.Value as a number. A state of
                // "02" or " 2" does not match, and its load value is not checked.
                if (SelectedState.Value == "2")
                {
                    // For example, with state "2", load value 4 fails and 5 passes.
                    if (SelectedLoadState.Value == 2 || SelectedLoadState.Value == 4 || SelectedLoadState.Value == 6 ||
                        SelectedLoadState.Value == 8)
                    {
                        //Base material state & Load use Case
                        errors.ErrorMessages = new List<string>();

                        // The message has no formatted arguments and is the same for all six
                        // failing load values.
                        errors.Value = LocalizedText.BaseMaterialStateErrorMessage;
                        errors.ErrorMessages.Add(errors.Value);
                    }
                    else if (SelectedLoadState.Value == 9 || SelectedLoadState.Value == 10)
                    {
                        //Base material state & Load use Case
                        errors.ErrorMessages = new List<string>();

                        // This failure builds the same message as the branch above, so the result
                        // gives no sign of which load value failed.
                        errors.Value = LocalizedText.BaseMaterialStateErrorMessage;
                        errors.ErrorMessages.Add(errors.Value); 
                    }
                    else
                    {
                        // Load values other than 2, 4, 6, 8, 9 and 10 pass with state "2".
                        errors.ErrorMessages = null;
                    }
                }
                else
                {
                    // Any state other than "2" passes, whatever the load value.
                    errors.ErrorMessages = null;
                }

                return errors;
            });
        }
        #endregion
    }
}
