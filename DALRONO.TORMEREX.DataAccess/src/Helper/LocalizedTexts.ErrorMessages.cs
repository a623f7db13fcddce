/*
 * Provides the English fallback text for the application's error, warning and prompt messages as
 * string properties on LocalizedTexts. Each getter returns its backing field when that field has
 * non-whitespace content; otherwise it returns a hard-coded English sentence. Assigning a
 * translated string therefore overrides the default, and assigning null, empty or whitespace
 * restores it. Most setters store the value and then call RaisePropertyChanged with the property
 * name; four only store the value. Several defaults are composite format templates with {0}, {1}
 * or {2} slots for callers to fill. Four getters choose their default from
 * Shared.Globals.Default.CurrentDesignMethodValue each time they are read.
 */
using System.ComponentModel;

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public partial class LocalizedTexts : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Gets or sets the value AnchorOnBasePlateErrorMessage
        /// </summary>
        public string AnchorOnBasePlateErrorMessage
        {
            // The getter treats whitespace the same as null. An override of "" or "   " counts as
            // unset and yields the built-in English sentence, so no assigned value can make this
            // message empty.
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchorOnBasePlateErrorMessage))
                {
                    return _anchorOnBasePlateErrorMessage;
                }
                else
                {
                    return "Anchors are not located on the base plate";
                }
            }

            // Stores the value exactly as given, null or whitespace included, then calls
            // RaisePropertyChanged with the property name as a string literal. The literal must
            // match the property name character for character, so renaming the property means
            // editing this string too. Storing null here makes the getter return the default
            // again.
            set { _anchorOnBasePlateErrorMessage = value; RaisePropertyChanged("AnchorOnBasePlateErrorMessage"); }
        }
        /// <summary>
        /// Gets or sets the value AnchorTooCloseToBasePlateEdgeErrorMessage
        /// </summary>
        public string AnchorTooCloseToBasePlateEdgeErrorMessage
        {
            get
            {
                // Trace: if _anchorTooCloseToBasePlateEdgeErrorMessage holds a translated
                // sentence, that sentence is returned unchanged. If it holds null, "" or a lone
                // tab, the English default below is returned instead.
                if (!string.IsNullOrWhiteSpace(_anchorTooCloseToBasePlateEdgeErrorMessage))
                {
                    return _anchorTooCloseToBasePlateEdgeErrorMessage;
                }
                else
                {
                    return "Anchors are located too close to base plate edge";
                }
            }

            // There is no equality check before the write, so assigning the current text again
            // still calls RaisePropertyChanged.
            set { _anchorTooCloseToBasePlateEdgeErrorMessage = value; RaisePropertyChanged("AnchorTooCloseToBasePlateEdgeErrorMessage"); }
        }
        /// <summary>
        /// Gets or sets the value AnchorDisplacementC2ErrorMessage
        /// </summary>
        public string AnchorDisplacementC2ErrorMessage
        {
            get
            {
                // The C2 and C1 displacement messages follow the same override-or-default rule.
                // Their defaults differ only in the design label inside the sentence.
                if (!string.IsNullOrWhiteSpace(_anchorDisplacementC2ErrorMessage))
                {
                    return _anchorDisplacementC2ErrorMessage;
                }
                else
                {
                    return "Anchor is not approved for C2 Design.";
                }
            }
            set
            {
                _anchorDisplacementC2ErrorMessage = value;
                // RaisePropertyChanged is called only after the field is written. By the time it
                // runs, the getter already returns the new text, or the default when the new text
                // is blank.
                RaisePropertyChanged("AnchorDisplacementC2ErrorMessage");
            }
        }
        /// <summary>
        /// Gets or sets the value AnchorDisplacementC1ErrorMessage
        /// </summary>
        public string AnchorDisplacementC1ErrorMessage
        {
            get
            {
                // Same check as the C2 message. A blank override falls back to the C1 sentence,
                // not the C2 one, because each property reads only its own field.
                if (!string.IsNullOrWhiteSpace(_anchorDisplacementC1ErrorMessage))
                {
                    return _anchorDisplacementC1ErrorMessage;
                }
                else
                {
                    return "Anchor is not approved for C1 Design.";
                }
            }
            set
            {
                _anchorDisplacementC1ErrorMessage = value;
                RaisePropertyChanged("AnchorDisplacementC1ErrorMessage");
            }
        }
        /// <summary>
        /// Gets or sets the value _anchorNotApprovedErrorMessage
        /// </summary>
        public string AnchorNotApprovedErrorMessage
        {
            get
            {
                // This is the general counterpart of the C1 and C2 messages; its default names no
                // design category.
                if (!string.IsNullOrWhiteSpace(_anchorNotApprovedErrorMessage))
                {
                    return _anchorNotApprovedErrorMessage;
                }
                else
                {
                    return "Anchor is not approved for this Design.";
                }
            }
            set
            {
                _anchorNotApprovedErrorMessage = value;
                // The notified name is AnchorNotApprovedErrorMessage, the property's own name, not
                // the field name.
                RaisePropertyChanged("AnchorNotApprovedErrorMessage");
            }
        }
        /// <summary>
        /// Gets or sets the value _torsionLoadingErrorMessage
        /// </summary>
        public string TorsionLoadingErrorMessage
        {
            get
            {
                // Plain fixed default with no placeholders, so it can be shown without formatting.
                if (!string.IsNullOrWhiteSpace(_torsionLoadingErrorMessage))
                {
                    return _torsionLoadingErrorMessage;
                }
                else
                {
                    return "Torsion Loading is not permitted with slotted holes.";
                }
            }
            set
            {
                _torsionLoadingErrorMessage = value;
                RaisePropertyChanged("TorsionLoadingErrorMessage");
            }
        }

        /// <summary>
        /// Gets or sets the value SustainedTensionAndShortTermLoadingErrorMessage
        /// </summary>
        public string SustainedTensionAndShortTermLoadingErrorMessage
        {
            get
            {
                // The default is a composite format template whose single {0} sits directly before
                // the percent sign. For example, string.Format with 40 yields "Sustained tension
                // loading 40% and Short Term Loading cannot be applied simultaneously". An
                // override should keep a {0} slot if callers format it: string.Format throws
                // FormatException when the template names an index beyond the arguments it
                // receives.
                if (!string.IsNullOrWhiteSpace(_sustainedTensionAndShortTermLoadingErrorMessage))
                {
                    return _sustainedTensionAndShortTermLoadingErrorMessage;
                }
                else
                {
                    return "Sustained tension loading {0}% and Short Term Loading cannot be applied simultaneously";
                }
            }
            set
            {
                _sustainedTensionAndShortTermLoadingErrorMessage = value;
                RaisePropertyChanged("SustainedTensionAndShortTermLoadingErrorMessage");
            }
        }

        /// <summary>
        /// Gets or sets the value EmbedmentBelowMinimumLimitErrorMessage
        /// </summary>
        public string EmbedmentBelowMinimumLimitErrorMessage
        {
            get
            {
                // {0} is wrapped in parentheses in the default. For example, formatting with "45"
                // gives "Embedment (45) is below minimum limit".
                if (!string.IsNullOrWhiteSpace(_embedmentBelowMinimumLimitErrorMessage))
                {
                    return _embedmentBelowMinimumLimitErrorMessage;
                }
                else
                {
                    return "Embedment ({0}) is below minimum limit";
                }
            }
            // This setter only stores the value and makes no RaisePropertyChanged call, unlike the
            // notifying setters around it. Assigning it announces nothing from this class.
            set
            {
                _embedmentBelowMinimumLimitErrorMessage = value;
            }
        }

        /// <summary>
        /// Gets or sets the value NoLoadingConditionsDefined
        /// </summary>
        public string NoLoadingConditionsDefined
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_noLoadingConditionsDefined))
                {
                    return _noLoadingConditionsDefined;
                }
                else
                {
                    return "No loading conditions defined.";
                }
            }
            // Like the embedment-below setter, this one stores without calling
            // RaisePropertyChanged. The default also has no format slot, unlike the two embedment
            // messages on either side.
            set
            {
                _noLoadingConditionsDefined = value;
            }
        }
        /// <summary>
        /// Gets or sets the value EmbedmentAboveMaximumLimitErrorMessage
        /// </summary>
        public string EmbedmentAboveMaximumLimitErrorMessage
        {
            get
            {
                // Pairs with EmbedmentBelowMinimumLimitErrorMessage and has the same single {0}
                // slot inside parentheses. Formatting both with the same argument gives two
                // sentences that differ only in "below" and "above".
                if (!string.IsNullOrWhiteSpace(_embedmentAboveMaximumLimitErrorMessage))
                {
                    return _embedmentAboveMaximumLimitErrorMessage;
                }
                else
                {
                    return "Embedment ({0}) is above maximum limit";
                }
            }
            set
            {
                _embedmentAboveMaximumLimitErrorMessage = value;
                // Unlike the below-minimum setter, this one does notify, so the two embedment
                // messages behave differently when assigned.
                RaisePropertyChanged("EmbedmentAboveMaximumLimitErrorMessage");
            }
        }

        /// <summary>
        /// Gets or sets the value DesignOverUtilized
        /// </summary>
        public string DesignOverUtilized
        {
            get
            {
                // The backing field is spelled _designOverutilized with a lowercase u, while the
                // property is DesignOverUtilized.
                if (!string.IsNullOrWhiteSpace(_designOverutilized))
                {
                    return _designOverutilized;
                }
                else
                {
                    return "This design is over utilized.";
                }
            }
            set
            {
                _designOverutilized = value;
                // The literal passed here follows the property spelling DesignOverUtilized, not
                // the field spelling. It must stay identical to the property name if either one is
                // renamed.
                RaisePropertyChanged("DesignOverUtilized");
            }
        }

        /// <summary>
        /// Gets or sets the value CrackedConcreteStateError
        /// </summary>
        public string CrackedConcreteStateError
        {
            get
            {
                // Fixed sentence with no placeholders; it does not name the anchor size, so
                // callers that want the size in the text must add it themselves.
                if (!string.IsNullOrWhiteSpace(_crackedConcreteStateError))
                {
                    return _crackedConcreteStateError;
                }
                else
                {
                    return "The selected anchor size is not permitted for design in cracked concrete.";
                }
            }
            set
            {
                _crackedConcreteStateError = value;
                RaisePropertyChanged("CrackedConcreteStateError");
            }
        }

        /// <summary>
        /// Gets or sets the value ClampingRequiredError
        /// </summary>
        public string ClampingRequiredError
        {
            get
            {
                // Override-or-default like the rest; a whitespace-only translation still produces
                // the English sentence.
                if (!string.IsNullOrWhiteSpace(_clampingRequiredError))
                {
                    return _clampingRequiredError;
                }
                else
                {
                    return "Clamping is required for selected anchor.";
                }
            }
            set
            {
                _clampingRequiredError = value;
                RaisePropertyChanged("ClampingRequiredError");
            }
        }

        /// <summary>
        /// Gets or sets the value BasePlateStandOffError
        /// </summary>
        public string BasePlateStandOffError
        {
            get
            {
                // Same pattern; the default has no format slots.
                if (!string.IsNullOrWhiteSpace(_basePlateStandOffError))
                {
                    return _basePlateStandOffError;
                }
                else
                {
                    return "Baseplate standoff is not permitted for selected anchor.";
                }
            }
            set
            {
                _basePlateStandOffError = value;
                RaisePropertyChanged("BasePlateStandOffError");
            }
        }
        /// <summary>
        /// Gets or sets the value DesignDisplacementNErrorMessage
        /// </summary>
        public string DesignDisplacementNErrorMessage
        {
            get
            {
                // Pairs with DesignDisplacementVErrorMessage. The backing fields are
                // _designDisplacementNError and _designDisplacementVError, without the
                // ErrorMessage suffix the properties carry.
                if (!string.IsNullOrWhiteSpace(_designDisplacementNError))
                {
                    return _designDisplacementNError;
                }
                else
                {
                    return "Please enter a valid displacement value for N.";
                }
            }
            set
            {
                _designDisplacementNError = value;
                // Notifies under DesignDisplacementNErrorMessage, the property name; the field
                // name never appears in a notification.
                RaisePropertyChanged("DesignDisplacementNErrorMessage");
            }
        }
        /// <summary>
        /// Gets or sets the value DesignDisplacementVErrorMessage
        /// </summary>
        public string DesignDisplacementVErrorMessage
        {
            get
            {
                // Same rule as the N message; the defaults differ only in the final letter.
                if (!string.IsNullOrWhiteSpace(_designDisplacementVError))
                {
                    return _designDisplacementVError;
                }
                else
                {
                    return "Please enter a valid displacement value for V.";
                }
            }
            set
            {
                _designDisplacementVError = value;
                RaisePropertyChanged("DesignDisplacementVErrorMessage");
            }
        }

        /// <summary>
        /// Gets or sets the value AppliedShearLoadEccentricityXAxisErrorMessage
        /// </summary>
        public string AppliedShearLoadEccentricityXAxisErrorMessage
        {
            get
            {
                // Pairs with AppliedShearLoadEccentricityYAxisErrorMessage further down. The
                // defaults differ only in the axis letter inside the parentheses.
                if (!string.IsNullOrWhiteSpace(_appliedShearLoadEccentricityXAxisErrorMessage))
                {
                    return _appliedShearLoadEccentricityXAxisErrorMessage;
                }
                else
                {
                    return "Applied shear load eccentricity (X-Axis) is not permitted for single anchor designs";
                }
            }
            set
            {
                _appliedShearLoadEccentricityXAxisErrorMessage = value;
                RaisePropertyChanged("AppliedShearLoadEccentricityXAxisErrorMessage");
            }
        }

        /// <summary>
        /// Gets or sets the value ConcreteCompressiveStrengthErrorMessage
        /// </summary>
        public string ConcreteCompressiveStrengthErrorMessage
        {
            get
            {
                // The default is chosen on every read. When
                // Shared.Globals.Default.CurrentDesignMethodValue is 3 or 38, the wording with
                // "Cylinder" is used; any other value selects the plain wording. Both variants
                // keep one {0} slot.
                string strMessage = "";
                // Example: with CurrentDesignMethodValue set to 38 and no override, the getter
                // returns the Cylinder template. With the value changed to 5, the next read
                // returns the plain template. Nothing in this getter calls RaisePropertyChanged
                // when the global changes.
                if (Shared.Globals.Default.CurrentDesignMethodValue == 3 || Shared.Globals.Default.CurrentDesignMethodValue == 38)
                {
                    strMessage = "Concrete Compressive Cylinder Strengths below {0} are not permitted.";
                }
                else
                {
                    strMessage = "Concrete Compressive Strengths below {0} are not permitted.";
                }
                // The override check runs after the default has been chosen, and a non-blank
                // override replaces both variants. One translated string therefore cannot vary
                // with the design method value.
                if (!string.IsNullOrWhiteSpace(_concreteCompressiveStrengthErrorMessage))
                {
                    return _concreteCompressiveStrengthErrorMessage;
                }
                else
                {
                    return strMessage;
                }
            }
            set
            {
                _concreteCompressiveStrengthErrorMessage = value;
                // Notifies only on assignment. A change in the global design method value that
                // alters the default text triggers no call here.
                RaisePropertyChanged("ConcreteCompressiveStrengthErrorMessage");
            }
        }
        /// <summary>
        /// Gets or sets the value ForceMaximumError
        /// </summary>
        public string ForceMaximumError
        {
            get
            {
                // Fixed default with no placeholders, checked the same way as the other messages.
                if (!string.IsNullOrWhiteSpace(_forceMaximumError))
                {
                    return _forceMaximumError;
                }
                else
                {
                    return "Unable to resolve forces.";
                }
            }
            set
            {
                _forceMaximumError = value;
                RaisePropertyChanged("ForceMaximumError");
            }
        }
        /// <summary>
        /// Gets or sets the value CAMinErrorMessage
        /// </summary>
        public string CAMinErrorMessage
        {
            get
            {
                // The default has two slots, {0} and {1}, separated by a single space after the
                // colon. Example: string.Format with 120 and 150 gives "Result Not Available for
                // Provided Edge Distance: 120 150". An override should supply both slots, or drop
                // them only if callers pass no arguments.
                if (!string.IsNullOrWhiteSpace(_cAMinErrorMessage))
                {
                    return _cAMinErrorMessage;
                }
                else
                {
                    return "Result Not Available for Provided Edge Distance: {0} {1}";
                }
            }
            set
            {
                _cAMinErrorMessage = value;
                RaisePropertyChanged("CAMinErrorMessage");
            }
        }
        /// <summary>
        /// Gets or sets the value SAminErrorMessage
        /// </summary>
        public string SAminErrorMessage
        {
            get
            {
                // Mirrors CAMinErrorMessage with "Spacing Distance" in place of "Edge Distance".
                // Callers can pass the same two arguments to either template.
                if (!string.IsNullOrWhiteSpace(_sAminErrorMessage))
                {
                    return _sAminErrorMessage;
                }
                else
                {
                    return "Result Not Available for Provided Spacing Distance: {0} {1}";
                }
            }
            set
            {
                _sAminErrorMessage = value;
                RaisePropertyChanged("SAminErrorMessage");
            }
        }
        /// <summary>
        /// Gets or sets the value NoLoadsEnteredErrorMessage
        /// </summary>
        public string NoLoadsEnteredErrorMessage
        {
            get
            {
                // Plain default; the check is on the raw field, so a field set to "\n" still
                // produces this sentence.
                if (!string.IsNullOrWhiteSpace(_noLoadsEnteredErrorMessage))
                {
                    return _noLoadsEnteredErrorMessage;
                }
                else
                {
                    return "No loads have been entered.";
                }
            }
            set
            {
                _noLoadsEnteredErrorMessage = value;
                RaisePropertyChanged("NoLoadsEnteredErrorMessage");
            }
        }
        /// <summary>
        /// Gets or sets the value LongTermShortTermTemperatureComparisionErrorMessage
        /// </summary>
        public string LongTermShortTermTemperatureComparisionErrorMessage
        {
            get
            {
                // {0} sits between "must be" and "degrees". Example: formatting with 10 yields
                // "Short Term Temperature must be 10 degrees warmer than long term temperature".
                if (!string.IsNullOrWhiteSpace(_longTermShortTermTemperatureComparisionErrorMessage))
                {
                    return _longTermShortTermTemperatureComparisionErrorMessage;
                }
                else
                {
                    return "Short Term Temperature must be {0} degrees warmer than long term temperature";
                }
            }
            set
            {
                _longTermShortTermTemperatureComparisionErrorMessage = value;
                RaisePropertyChanged("LongTermShortTermTemperatureComparisionErrorMessage");
            }
        }
        /// <summary>
        /// Gets or sets the value NoteOverStrengthFactor
        /// </summary>
        public string NoteOverStrenghtFactor
        {
            get
            {
                // The property is spelled NoteOverStrenghtFactor, while its field is
                // _noteOverStrengthFactor. The default is a note, not an error.
                if (!string.IsNullOrWhiteSpace(_noteOverStrengthFactor))
                {
                    return _noteOverStrengthFactor;
                }
                else
                {
                    return "Note: Include overstrength factor in input loads";
                }
            }
            set
            {
                _noteOverStrengthFactor = value;
                // The notified literal matches the property's spelling NoteOverStrenghtFactor, not
                // the field's. Keep the two identical if the property is renamed.
                RaisePropertyChanged("NoteOverStrenghtFactor");
            }
        }

        /// <summary>
        /// Gets or sets the value BaseMaterialStrengthLessThanTestStrengthErrorMessage
        /// </summary>
        public string BaseMaterialStrengthLessThanTestStrengthErrorMessage
        {
            get
            {
                // Like ConcreteCompressiveStrengthErrorMessage, the values 3 and 38 of
                // CurrentDesignMethodValue select the Cylinder wording. This template has two
                // slots: {0} for the value being checked and {1} for the lower limit.
                string strMessage = "";
                if (Shared.Globals.Default.CurrentDesignMethodValue == 3 || Shared.Globals.Default.CurrentDesignMethodValue == 38)
                {
                    strMessage = "Warning: Concrete Compressive Cylinder Strength {0} is less than lower limit {1}.";
                }
                else
                {
                    strMessage = "Warning: Concrete Compressive Strength {0} is less than lower limit {1}.";
                }

                // Example: with the design method value 3, no override, and arguments 2000 and
                // 2500, the result is "Warning: Concrete Compressive Cylinder Strength 2000 is
                // less than lower limit 2500." With any value other than 3 or 38, the word
                // "Cylinder" is absent.
                if (!string.IsNullOrWhiteSpace(_baseMaterialStrengthLessThanTestStrengthErrorMessage))
                {
                    return _baseMaterialStrengthLessThanTestStrengthErrorMessage;
                }
                else
                {
                    return strMessage;
                }
            }
            set
            {
                _baseMaterialStrengthLessThanTestStrengthErrorMessage = value;
                RaisePropertyChanged("BaseMaterialStrengthLessThanTestStrengthErrorMessage");
            }
        }
        /// <summary>
        /// Gets or sets the value AppliedShearLoadEccentricityYAxisErrorMessage
        /// </summary>
        public string AppliedShearLoadEccentricityYAxisErrorMessage
        {
            get
            {
                // Y-axis twin of AppliedShearLoadEccentricityXAxisErrorMessage, with the same
                // override-or-default logic.
                if (!string.IsNullOrWhiteSpace(_appliedShearLoadEccentricityYAxisErrorMessage))
                {
                    return _appliedShearLoadEccentricityYAxisErrorMessage;
                }
                else
                {
                    return "Applied shear load eccentricity (Y-Axis) is not permitted for single anchor designs";
                }
            }
            set
            {
                _appliedShearLoadEccentricityYAxisErrorMessage = value;
                RaisePropertyChanged("AppliedShearLoadEccentricityYAxisErrorMessage");
            }
        }


        /// <summary>
        /// Gets or sets the value SpacingAndEdgeErrorMessageCmin1
        /// </summary>
        public string SpacingAndEdgeErrorMessageCmin1
        {
            get
            {
                // Two slots: {0} follows "Camin:" and {1} follows "Cmin:". The default has two
                // spaces after each value and ends in a trailing space, so exact text comparisons
                // must include them.
                if (!string.IsNullOrWhiteSpace(_spacingAndEdgeErrorMessageCmin1))
                {
                    return _spacingAndEdgeErrorMessageCmin1;
                }
                else
                {
                    return "Minimum Edge Distance Selected Camin: {0}  does not meet minimum required Cmin: {1} ";
                }
            }
            set
            {
                _spacingAndEdgeErrorMessageCmin1 = value;
                RaisePropertyChanged("SpacingAndEdgeErrorMessageCmin1");
            }
        }

        /// <summary>
        /// Gets or sets the value SpacingAndEdgeErrorMessageCmin2
        /// </summary>
        public string SpacingAndEdgeErrorMessageCmin2
        {
            get
            {
                // Extends the Cmin1 template with a third slot {2}, after "Samin:". Formatting it
                // with only two arguments makes string.Format throw FormatException, so Cmin1 and
                // Cmin2 are not interchangeable at a call site.
                if (!string.IsNullOrWhiteSpace(_spacingAndEdgeErrorMessageCmin2))
                {
                    return _spacingAndEdgeErrorMessageCmin2;
                }
                else
                {
                    return "Minimum Edge Distance Selected Camin: {0}  does not meet minimum required Cmin: {1}  with a value of Samin: {2} ";
                }
            }
            set
            {
                _spacingAndEdgeErrorMessageCmin2 = value;
                RaisePropertyChanged("SpacingAndEdgeErrorMessageCmin2");
            }
        }

        /// <summary>
        /// Gets or sets the value SpacingAndEdgeErrorMessageSmin1
        /// </summary>
        public string SpacingAndEdgeErrorMessageSmin1
        {
            get
            {
                // Spacing version of Cmin1: {0} follows "Samin:" and {1} follows "Smin:". The
                // double spaces and trailing space are the same.
                if (!string.IsNullOrWhiteSpace(_spacingAndEdgeErrorMessageSmin1))
                {
                    return _spacingAndEdgeErrorMessageSmin1;
                }
                else
                {
                    return "Minimum Anchor Spacing Selected Samin: {0}  does not meet minimum required Smin: {1} ";
                }
            }
            set
            {
                _spacingAndEdgeErrorMessageSmin1 = value;
                RaisePropertyChanged("SpacingAndEdgeErrorMessageSmin1");
            }
        }

        /// <summary>
        /// Gets or sets the value SpacingAndEdgeErrorMessageSmin2
        /// </summary>
        public string SpacingAndEdgeErrorMessageSmin2
        {
            get
            {
                // Here {2} follows "Camin:", the reverse of Cmin2, where {2} follows "Samin:".
                // Callers must pass the third argument that matches each template.
                if (!string.IsNullOrWhiteSpace(_spacingAndEdgeErrorMessageSmin2))
                {
                    return _spacingAndEdgeErrorMessageSmin2;
                }
                else
                {
                    return "Minimum Anchor Spacing Selected Samin: {0}  does not meet minimum required Smin: {1}  with a value of Camin: {2} ";
                }
            }
            set
            {
                _spacingAndEdgeErrorMessageSmin2 = value;
                RaisePropertyChanged("SpacingAndEdgeErrorMessageSmin2");
            }
        }

        /// <summary>
        /// Gets or sets the value BaseMaterialStrenghtForCastInPlaceAnchorsErrorMessage
        /// </summary>
        public string BaseMaterialStrenghtForCastInPlaceAnchorsErrorMessage
        {
            get
            {
                // Both branches assign the same sentence, so for this property
                // CurrentDesignMethodValue does not change the default, although the global is
                // still read on each get. Slots {0} and {1} hold the value and the upper limit.
                string strMessage = "";
                if (Shared.Globals.Default.CurrentDesignMethodValue == 3 || Shared.Globals.Default.CurrentDesignMethodValue == 38)
                {
                    strMessage = "Concrete Compressive Strength {0} is greater than upper limit {1}.";
                }
                else
                {
                    strMessage = "Concrete Compressive Strength {0} is greater than upper limit {1}.";
                }
                // A non-blank override wins over the chosen sentence, as in the other getters that
                // read the global.
                if (!string.IsNullOrWhiteSpace(_baseMaterialStrengthForCastInPlaceAnchorsErrorMessage))
                {
                    return _baseMaterialStrengthForCastInPlaceAnchorsErrorMessage;
                }
                else
                {
                    return strMessage;
                }
            }
            set
            {
                _baseMaterialStrengthForCastInPlaceAnchorsErrorMessage = value;
                RaisePropertyChanged("BaseMaterialStrenghtForCastInPlaceAnchorsErrorMessage");
            }
        }

        /// <summary>
        /// Gets or sets the value BaseMaterialStrenghtForNonCastInPlaceAnchorsErrorMessage
        /// </summary>
        public string BaseMaterialStrenghtForNonCastInPlaceAnchorsErrorMessage
        {
            get
            {
                // The default is word-for-word the same as
                // BaseMaterialStrenghtForCastInPlaceAnchorsErrorMessage's, and it also ignores the
                // design method value. The two messages show different text only when their
                // overrides differ.
                string strMessage = "";
                if (Shared.Globals.Default.CurrentDesignMethodValue == 3 || Shared.Globals.Default.CurrentDesignMethodValue == 38)
                {
                    strMessage = "Concrete Compressive Strength {0} is greater than upper limit {1}.";
                }
                else
                {
                    strMessage = "Concrete Compressive Strength {0} is greater than upper limit {1}.";
                }
                if (!string.IsNullOrWhiteSpace(_baseMaterialStrengthForNonCastInPlaceAnchorsErrorMessage))
                {
                    return _baseMaterialStrengthForNonCastInPlaceAnchorsErrorMessage;
                }
                else
                {
                    return strMessage;
                }
            }
            set
            {
                _baseMaterialStrengthForNonCastInPlaceAnchorsErrorMessage = value;
                // Notifies under the property's own spelling,
                // BaseMaterialStrenghtForNonCastInPlaceAnchorsErrorMessage.
                RaisePropertyChanged("BaseMaterialStrenghtForNonCastInPlaceAnchorsErrorMessage");
            }
        }


        /// <summary>
        /// Gets or sets the value DeckLocationErrorMessageForSODM
        /// </summary>
        public string DeckLocationErrorMessageForSODM
        {
            get
            {
                // Pairs with DeckSizeErrorMessageForSODM; both use the plain override-or-default
                // rule with no slots.
                if (!string.IsNullOrWhiteSpace(_deckLocationErrorMessageForSODM))
                {
                    return _deckLocationErrorMessageForSODM;
                }
                else
                {
                    return "Anchor not permitted at this Deck Location.";
                }
            }
            set
            {
                _deckLocationErrorMessageForSODM = value;
                RaisePropertyChanged("DeckLocationErrorMessageForSODM");
            }
        }

        /// <summary>
        /// Gets or sets the value DeckSizeErrorMessageForSODM
        /// </summary>
        public string DeckSizeErrorMessageForSODM
        {
            get
            {
                // Fixed default, returned whenever the field is null, empty or whitespace.
                if (!string.IsNullOrWhiteSpace(_deckSizeErrorMessageForSODM))
                {
                    return _deckSizeErrorMessageForSODM;
                }
                else
                {
                    return "Anchor not permitted for selected Deck Size.";
                }
            }
            set
            {
                _deckSizeErrorMessageForSODM = value;
                RaisePropertyChanged("DeckSizeErrorMessageForSODM");
            }
        }

        /// <summary>
        /// Gets or sets the value SignInError
        /// </summary>
        public string SignInError
        {
            get
            {
                // From this property on, most setters compare before they write.
                if (!string.IsNullOrWhiteSpace(_signInError))
                {
                    return _signInError;
                }
                else
                {
                    return "Unable to SignIn, Please try again!";
                }
            }
            set
            {
                // The string != operator compares content ordinally, so the field is written only
                // when the new text differs. RaisePropertyChanged still runs on every assignment,
                // equal or not.
                if (value != _signInError)
                {
                    _signInError = value;
                }
                // Example: assigning "X" twice in a row writes the field once and calls
                // RaisePropertyChanged twice.
                RaisePropertyChanged("SignInError");
            }
        }

        /// <summary>
        /// Gets or sets the value InternetConnectionError
        /// </summary>
        public string InternetConnectionError
        {
            get
            {
                // Plain fallback text; the getter does not check connectivity, it only chooses
                // between the stored text and the default.
                if (!string.IsNullOrWhiteSpace(_internetConnectionError))
                {
                    return _internetConnectionError;
                }
                else
                {
                    return "No Internet connection availible!";
                }
            }
            set
            {
                if (value != _internetConnectionError)
                {
                    _internetConnectionError = value;
                }
                RaisePropertyChanged("InternetConnectionError");
            }
        }
        /// <summary>
        /// Gets or sets the value InvalidCredentialsError
        /// </summary>
        public string InvalidCredentialsError
        {
            get
            {
                // Same guarded-setter pattern as SignInError.
                if (!string.IsNullOrWhiteSpace(_invalidCredentialsError))
                {
                    return _invalidCredentialsError;
                }
                else
                {
                    return "Invalid Credentials. Please try with correct one!";
                }
            }
            set
            {
                // The comparison is against the raw field, not against what the getter returns. If
                // the field is null and the value is "", they differ and the field becomes "",
                // although the getter returns the default in both states.
                if (value != _invalidCredentialsError)
                {
                    _invalidCredentialsError = value;
                }
                RaisePropertyChanged("InvalidCredentialsError");
            }
        }

        /// <summary>
        /// Gets or sets the value UnauthorizedError
        /// </summary>
        public string UnauthorizedError
        {
            get
            {
                // Plain override-or-default with no placeholders.
                if (!string.IsNullOrWhiteSpace(_unauthorizedError))
                {
                    return _unauthorizedError;
                }
                else
                {
                    return "Unauthorized Access. Please try again!";
                }
            }
            set
            {
                if (value != _unauthorizedError)
                {
                    _unauthorizedError = value;
                }
                RaisePropertyChanged("UnauthorizedError");
            }
        }

        /// <summary>
        /// Gets or sets the value UnauthorizedSignInFirst
        /// </summary>
        public string UnauthorizedSignInFirst
        {
            get
            {
                // The default contains typographic curly quotes around Email Key, not ASCII quote
                // characters. Any text matching against it must use the same characters.
                if (!string.IsNullOrWhiteSpace(_unauthorizedSignFirst))
                {
                    return _unauthorizedSignFirst;
                }
                else
                {
                    return "Please SignIn and then click “Email Key” to get license key.";
                }
            }
            set
            {
                if (value != _unauthorizedSignFirst)
                {
                    _unauthorizedSignFirst = value;
                }
                RaisePropertyChanged("UnauthorizedSignInFirst");
            }
        }

        /// <summary>
        /// Gets or sets the value LicenseMismatchError
        /// </summary>
        public string LicenseMismatchError
        {
            get
            {
                // Guarded setter below; repeated assignments of the same text do not rewrite the
                // field.
                if (!string.IsNullOrWhiteSpace(_licenseMismatchError))
                {
                    return _licenseMismatchError;
                }
                else
                {
                    return "License key provided not associated with user!";
                }
            }
            set
            {
                if (value != _licenseMismatchError)
                {
                    _licenseMismatchError = value;
                }
                RaisePropertyChanged("LicenseMismatchError");
            }
        }
        /// <summary>
        /// Gets or sets the value LicenseError
        /// </summary>
        public string LicenseError
        {
            get
            {
                // The default is word-for-word the same as ActivationError's. The two show
                // different text only when their overrides differ.
                if (!string.IsNullOrWhiteSpace(_licenseError))
                {
                    return _licenseError;
                }
                else
                {
                    return "Unable to activate license key, please try again!";
                }
            }
            set
            {
                if (value != _licenseError)
                {
                    _licenseError = value;
                }
                RaisePropertyChanged("LicenseError");
            }
        }
        /// <summary>
        /// Gets or sets the value LicenceInUse
        /// </summary>
        public string LicenceInUse
        {
            get
            {
                // Property, field and notified literal all use the spelling "Licence", unlike the
                // "License" properties around it.
                if (!string.IsNullOrWhiteSpace(_licenceInUse))
                {
                    return _licenceInUse;
                }
                else
                {
                    return "License key is already in use!";
                }
            }
            set
            {
                if (value != _licenceInUse)
                {
                    _licenceInUse = value;
                }
                RaisePropertyChanged("LicenceInUse");
            }
        }
        /// <summary>
        /// Gets or sets the value ActivationFail
        /// </summary>
        public string ActivationFail
        {
            get
            {
                // Fixed default returned whenever the field is null, empty or whitespace.
                if (!string.IsNullOrWhiteSpace(_activationFail))
                {
                    return _activationFail;
                }
                else
                {
                    return "Fail to activate given license key!";
                }
            }
            set
            {
                if (value != _activationFail)
                {
                    _activationFail = value;
                }
                RaisePropertyChanged("ActivationFail");
            }
        }
        /// <summary>
        /// Gets or sets the value ActivationError
        /// </summary>
        public string ActivationError
        {
            get
            {
                // Shares its default sentence with LicenseError; see the note there.
                if (!string.IsNullOrWhiteSpace(_activationError))
                {
                    return _activationError;
                }
                else
                {
                    return "Unable to activate license key, please try again!";
                }
            }
            set
            {
                if (value != _activationError)
                {
                    _activationError = value;
                }
                RaisePropertyChanged("ActivationError");
            }
        }
        /// <summary>
        /// Gets or sets the value ProcessError
        /// </summary>
        public string ProcessError
        {
            get
            {
                // Generic fallback text with no slots.
                if (!string.IsNullOrWhiteSpace(_processError))
                {
                    return _processError;
                }
                else
                {
                    return "Error occurred during request processing!";
                }
            }
            set
            {
                if (value != _processError)
                {
                    _processError = value;
                }
                RaisePropertyChanged("ProcessError");
            }
        }
        /// <summary>
        /// Gets or sets the value EmailExistError
        /// </summary>
        public string EmailExistError
        {
            get
            {
                // Plain default; the guarded setter below writes only on changed content.
                if (!string.IsNullOrWhiteSpace(_emailExistError))
                {
                    return _emailExistError;
                }
                else
                {
                    return "Given email id is already registered in our system!";
                }
            }
            set
            {
                if (value != _emailExistError)
                {
                    _emailExistError = value;
                }
                RaisePropertyChanged("EmailExistError");
            }
        }
        /// <summary>
        /// Gets or sets the value CreateError
        /// </summary>
        public string CreateError
        {
            get
            {
                // CreateError and CreateFailError have separate fields and defaults that differ
                // only in their first words.
                if (!string.IsNullOrWhiteSpace(_createError))
                {
                    return _createError;
                }
                else
                {
                    return "Unable to create account, please try again!";
                }
            }
            set
            {
                if (value != _createError)
                {
                    _createError = value;
                }
                RaisePropertyChanged("CreateError");
            }
        }
        /// <summary>
        /// Gets or sets the value CreateFailError
        /// </summary>
        public string CreateFailError
        {
            get
            {
                // Same pattern as CreateError.
                if (!string.IsNullOrWhiteSpace(_createFailError))
                {
                    return _createFailError;
                }
                else
                {
                    return "Fail to create account, please try again!";
                }
            }
            set
            {
                if (value != _createFailError)
                {
                    _createFailError = value;
                }
                RaisePropertyChanged("CreateFailError");
            }
        }
        /// <summary>
        /// Gets or sets the value StateError
        /// </summary>
        public string StateError
        {
            get
            {
                // StateError, ZipCodeError and StateAndZipCodeError are three independent fields.
                // Setting one never changes what the others return.
                if (!string.IsNullOrWhiteSpace(_stateError))
                {
                    return _stateError;
                }
                else
                {
                    return "Enter a valid State";
                }
            }
            set
            {
                if (value != _stateError)
                {
                    _stateError = value;
                }
                RaisePropertyChanged("StateError");
            }
        }
        /// <summary>
        /// Gets or sets the value ZipCodeError
        /// </summary>
        public string ZipCodeError
        {
            get
            {
                // Plain override-or-default rule, as for StateError.
                if (!string.IsNullOrWhiteSpace(_zipCodeError))
                {
                    return _zipCodeError;
                }
                else
                {
                    return "Enter a valid ZipCode";
                }
            }
            set
            {
                if (value != _zipCodeError)
                {
                    _zipCodeError = value;
                }
                RaisePropertyChanged("ZipCodeError");
            }
        }

        /// <summary>
        /// Gets or sets the value StateAndZipCodeError
        /// </summary>
        public string StateAndZipCodeError
        {
            get
            {
                // The backing field is spelled _stateAndzipCodeError with a lowercase z, while the
                // notified literal is StateAndZipCodeError.
                if (!string.IsNullOrWhiteSpace(_stateAndzipCodeError))
                {
                    return _stateAndzipCodeError;
                }
                else
                {
                    return "Enter a valid State and ZipCode";
                }
            }
            set
            {
                if (value != _stateAndzipCodeError)
                {
                    _stateAndzipCodeError = value;
                }
                RaisePropertyChanged("StateAndZipCodeError");
            }
        }
        /// <summary>
        /// Gets or sets the value LicenseGenerateKeyError
        /// </summary>
        public string LicenseGenerateKeyError
        {
            get
            {
                // Fixed default with no placeholders.
                if (!string.IsNullOrWhiteSpace(_licenseGenerateKeyError))
                {
                    return _licenseGenerateKeyError;
                }
                else
                {
                    return "Unable to issue license key!";
                }
            }
            set
            {
                if (value != _licenseGenerateKeyError)
                {
                    _licenseGenerateKeyError = value;
                }
                RaisePropertyChanged("LicenseGenerateKeyError");
            }
        }

        /// <summary>
        /// Gets or sets the value ApplicationRegisterError
        /// </summary>
        public string ApplicationRegisterError
        {
            get
            {
                // Same override-or-default and guarded-setter pattern.
                if (!string.IsNullOrWhiteSpace(_applicationRegisterError))
                {
                    return _applicationRegisterError;
                }
                else
                {
                    return "Application is not registered!";
                }
            }
            set
            {
                if (value != _applicationRegisterError)
                {
                    _applicationRegisterError = value;
                }
                RaisePropertyChanged("ApplicationRegisterError");
            }
        }
        /// <summary>
        /// Gets or sets the value LoadingError
        /// </summary>
        public string LoadingError
        {
            get
            {
                // Generic loading fallback with no slots.
                if (!string.IsNullOrWhiteSpace(_loadingError))
                {
                    return _loadingError;
                }
                else
                {
                    return "Error while loading data";
                }
            }
            set
            {
                if (value != _loadingError)
                {
                    _loadingError = value;
                }
                RaisePropertyChanged("LoadingError");
            }
        }
        /// <summary>
        /// Gets or sets the value AnchorRequest
        /// </summary>
        public string AnchorRequest
        {
            get
            {
                // The default is an instruction prompt rather than an error statement, but it is
                // handled the same way.
                if (!string.IsNullOrWhiteSpace(_anchorRequest))
                {
                    return _anchorRequest;
                }
                else
                {
                    return "Please set the Anchor and Base plate points";
                }
            }
            set
            {
                if (value != _anchorRequest)
                {
                    _anchorRequest = value;
                }
                RaisePropertyChanged("AnchorRequest");
            }
        }
        /// <summary>
        /// Gets or sets the value SaveError
        /// </summary>
        public string SaveError
        {
            get
            {
                // The default text is a question rather than an error statement.
                if (!string.IsNullOrWhiteSpace(_saveError))
                {
                    return _saveError;
                }
                else
                {
                    return "Do you want to save changes?";
                }
            }
            set
            {
                if (value != _saveError)
                {
                    _saveError = value;
                }
                RaisePropertyChanged("SaveError");
            }
        }
        /// <summary>
        /// Gets or sets the value DrillWarning
        /// </summary>
        public string DrillWarning
        {
            get
            {
                // DrillWarning and SelectedHoleConditionWarning have defaults built on the same
                // sentence frame but are stored in separate fields.
                if (!string.IsNullOrWhiteSpace(_drillWarning))
                {
                    return _drillWarning;
                }
                else
                {
                    return "Changing the drilling method will reset and filter the available products.";
                }
            }
            set
            {
                if (value != _drillWarning)
                {
                    _drillWarning = value;
                }
                RaisePropertyChanged("DrillWarning");
            }
        }

        /// <summary>
        /// Gets or sets the value SelectedHoleConditionWarning
        /// </summary>
        public string SelectedHoleConditionWarning
        {
            get
            {
                // Plain default, returned whenever the field has no visible characters.
                if (!string.IsNullOrWhiteSpace(_selectedHoleConditionWarning))
                {
                    return _selectedHoleConditionWarning;
                }
                else
                {
                    return "Changing the selected hole condition will reset and filter the available products.";
                }
            }
            // Unlike DrillWarning just above, this setter has no equality check. It writes and
            // notifies on every assignment.
            set
            {
                _selectedHoleConditionWarning = value;
                RaisePropertyChanged("SelectedHoleConditionWarning");
            }
        }

        /// <summary>
        /// Gets or sets the value HoleConditionWarning
        /// </summary>
        public string HoleConditionWarning
        {
            get
            {
                // Plain default; its setter also writes and notifies without comparing first.
                if (!string.IsNullOrWhiteSpace(_holeConditionWarning))
                {
                    return _holeConditionWarning;
                }
                else
                {
                    return "Product is not valid for the selected Hole Condition.";
                }
            }
            set
            {
                _holeConditionWarning = value;
                RaisePropertyChanged("HoleConditionWarning");
            }
        }
        /// <summary>
        /// Gets or sets the value SendPwdError
        /// </summary>
        public string SendPwdError
        {
            get
            {
                // Guarded setter pattern resumes here.
                if (!string.IsNullOrWhiteSpace(_sendPwdError))
                {
                    return _sendPwdError;
                }
                else
                {
                    return "Error while sending password";
                }
            }
            set
            {
                if (value != _sendPwdError)
                {
                    _sendPwdError = value;
                }
                RaisePropertyChanged("SendPwdError");
            }
        }
        /// <summary>
        /// Gets or sets the value SavingError
        /// </summary>
        public string SavingError
        {
            get
            {
                // Fixed default; see the guarded-setter rule at SignInError.
                if (!string.IsNullOrWhiteSpace(_savingError))
                {
                    return _savingError;
                }
                else
                {
                    return "Error while saving";
                }
            }
            set
            {
                if (value != _savingError)
                {
                    _savingError = value;
                }
                RaisePropertyChanged("SavingError");
            }
        }
        /// <summary>
        /// Gets or sets the value StartUpError
        /// </summary>
        public string StartUpError
        {
            get
            {
                // Fixed default, returned for a null, empty or whitespace field.
                if (!string.IsNullOrWhiteSpace(_startUpError))
                {
                    return _startUpError;
                }
                else
                {
                    return "Error while settingup startup";
                }
            }
            set
            {
                if (value != _startUpError)
                {
                    _startUpError = value;
                }
                RaisePropertyChanged("StartUpError");
            }
        }
        /// <summary>
        /// Gets or sets the value DocLoadError
        /// </summary>
        public string DocLoadError
        {
            get
            {
                // DocLoadError and DocValidationError have separate fields; the defaults have no
                // slots.
                if (!string.IsNullOrWhiteSpace(_docLoadError))
                {
                    return _docLoadError;
                }
                else
                {
                    return "Error while loading requested document";
                }
            }
            set
            {
                if (value != _docLoadError)
                {
                    _docLoadError = value;
                }
                RaisePropertyChanged("DocLoadError");
            }
        }
        /// <summary>
        /// Gets or sets the value DocValidationError
        /// </summary>
        public string DocValidationError
        {
            get
            {
                // Same pattern as DocLoadError.
                if (!string.IsNullOrWhiteSpace(_docValidationError))
                {
                    return _docValidationError;
                }
                else
                {
                    return "Error while Validation process";
                }
            }
            set
            {
                if (value != _docValidationError)
                {
                    _docValidationError = value;
                }
                RaisePropertyChanged("DocValidationError");
            }
        }

        /// <summary>
        /// Gets or sets the value GeneralNotesError
        /// </summary>
        public string GeneralNotesError
        {
            get
            {
                // Fixed default text, used when no override is set.
                if (!string.IsNullOrWhiteSpace(_generalNotesError))
                {
                    return _generalNotesError;
                }
                else
                {
                    return "Error occured while retrieving General Notes";
                }
            }
            set
            {
                if (value != _generalNotesError)
                {
                    _generalNotesError = value;
                }
                RaisePropertyChanged("GeneralNotesError");
            }
        }

        /// <summary>
        /// Gets or sets the value SpecificationTextLoadingError
        /// </summary>
        public string SpecificationTextLoadingError
        {
            get
            {
                // Override-or-default getter.
                if (!string.IsNullOrWhiteSpace(_specificationTextLoadingError))
                {
                    return _specificationTextLoadingError;
                }
                else
                {
                    return "Error occured while retrieving Specification Text";
                }
            }
            // Stores without calling RaisePropertyChanged, like HelpPDFLoadingError below;
            // assigning it announces nothing from this class.
            set
            {
                _specificationTextLoadingError = value;
            }
        }

        /// <summary>
        /// Gets or sets the value HelpPDFLoadingError
        /// </summary>
        public string HelpPDFLoadingError
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_helpPDFLoadingError))
                {
                    return _helpPDFLoadingError;
                }
                else
                {
                    return "Error occured while retrieving Help PDF";
                }
            }
            // Store-only setter with no notification call, matching SpecificationTextLoadingError.
            set
            {
                _helpPDFLoadingError = value;
            }
        }

        /// <summary>
        /// Gets or sets the value ReportCloseError
        /// </summary>
        public string ReportCloseError
        {
            get
            {
                // Notifying guarded setter, unlike the two store-only setters just above.
                if (!string.IsNullOrWhiteSpace(_reportCloseError))
                {
                    return _reportCloseError;
                }
                else
                {
                    return "Error occured while closing the report tab.";
                }
            }
            set
            {
                if (value != _reportCloseError)
                {
                    _reportCloseError = value;
                }
                RaisePropertyChanged("ReportCloseError");
            }
        }

        /// <summary>
        /// Gets or sets the value ValidValueWarning
        /// </summary>
        public string ValidValueWarning
        {
            get
            {
                // Generic input prompt with no slots.
                if (!string.IsNullOrWhiteSpace(_validValueWarning))
                {
                    return _validValueWarning;
                }
                else
                {
                    return "Please enter a valid value";
                }
            }
            set
            {
                if (value != _validValueWarning)
                {
                    _validValueWarning = value;
                }
                RaisePropertyChanged("ValidValueWarning");
            }
        }

        /// <summary>
        /// Gets or sets the value ReportGenerationError
        /// </summary>
        public string ReportGenerationError
        {
            get
            {
                // Fixed default for report generation.
                if (!string.IsNullOrWhiteSpace(_reportGenerationError))
                {
                    return _reportGenerationError;
                }
                else
                {
                    return "Error occured while generating report";
                }
            }
            set
            {
                if (value != _reportGenerationError)
                {
                    _reportGenerationError = value;
                }
                RaisePropertyChanged("ReportGenerationError");
            }
        }
        /// <summary>
        /// Gets or sets the value ReportGenerationHoleConditionError
        /// </summary>
        public string ReportGenerationHoleConditionError
        {
            get
            {
                // The default speaks of comparing anchors and has no placeholders.
                if (!string.IsNullOrWhiteSpace(_reportGenerationHoleConditionError))
                {
                    return _reportGenerationHoleConditionError;
                }
                else
                {
                    return "Cannot compare the selected Anchors";
                }
            }
            set
            {
                if (value != _reportGenerationHoleConditionError)
                {
                    _reportGenerationHoleConditionError = value;
                }
                RaisePropertyChanged("ReportGenerationHoleConditionError");
            }
        }
        /// <summary>
        /// Gets or sets the value SetActiveError
        /// </summary>
        public string SetActiveError
        {
            get
            {
                // Fixed default, with the same guarded setter below.
                if (!string.IsNullOrWhiteSpace(_setActiveError))
                {
                    return _setActiveError;
                }
                else
                {
                    return "Selected drill method doesnt support the selected Anchor material and diameter";
                }
            }
            set
            {
                if (value != _setActiveError)
                {
                    _setActiveError = value;
                }
                RaisePropertyChanged("SetActiveError");
            }
        }
        /// <summary>
        /// Gets or sets the value PrintWarning
        /// </summary>
        public string PrintWarning
        {
            get
            {
                // Fixed default, returned when no override is set.
                if (!string.IsNullOrWhiteSpace(_printWarning))
                {
                    return _printWarning;
                }
                else
                {
                    return "Please select atleast one design to print";
                }
            }
            set
            {
                if (value != _printWarning)
                {
                    _printWarning = value;
                }
                RaisePropertyChanged("PrintWarning");
            }
        }
        /// <summary>
        /// Gets or sets the value RecentFileError
        /// </summary>
        public string RecentFileError
        {
            get
            {
                // Same override-or-default rule as the rest.
                if (!string.IsNullOrWhiteSpace(_recentFileError))
                {
                    return _recentFileError;
                }
                else
                {
                    return "Error while recent project list update";
                }
            }
            set
            {
                if (value != _recentFileError)
                {
                    _recentFileError = value;
                }
                RaisePropertyChanged("RecentFileError");
            }
        }
        /// <summary>
        /// Gets or sets the value UserNotExistError
        /// </summary>
        public string UserNotExistError
        {
            get
            {
                // The default contains a typographic apostrophe (’), not an ASCII one, which
                // matters for exact text matching.
                if (!string.IsNullOrWhiteSpace(_userNotExistError))
                {
                    return _userNotExistError;
                }
                else
                {
                    return "User doesn’t exists";
                }
            }
            set
            {
                if (value != _userNotExistError)
                {
                    _userNotExistError = value;
                }
                RaisePropertyChanged("UserNotExistError");
            }
        }
        /// <summary>
        /// Gets or sets the value UserNameProcessError
        /// </summary>
        public string UserNameProcessError
        {
            get
            {
                // Fixed default with no slots.
                if (!string.IsNullOrWhiteSpace(_userNameProcessError))
                {
                    return _userNameProcessError;
                }
                else
                {
                    return "Unable to process, please try again!";
                }
            }
            set
            {
                if (value != _userNameProcessError)
                {
                    _userNameProcessError = value;
                }
                RaisePropertyChanged("UserNameProcessError");
            }
        }

        /// <summary>
        /// Gets or sets the value ResetPwdError
        /// </summary>
        public string ResetPwdError
        {
            get
            {
                // Same pattern; a blank override falls back to this sentence.
                if (!string.IsNullOrWhiteSpace(_resetPwdError))
                {
                    return _resetPwdError;
                }
                else
                {
                    return "Unable to reset password, please try again!";
                }
            }
            set
            {
                if (value != _resetPwdError)
                {
                    _resetPwdError = value;
                }
                RaisePropertyChanged("ResetPwdError");
            }
        }

        /// <summary>
        /// Gets or sets the value Error
        /// </summary>
        public string Error
        {
            get
            {
                // The fallback is the capitalised word "ERROR", the shortest default in this
                // region.
                if (!string.IsNullOrWhiteSpace(_error))
                {
                    return _error;
                }
                else
                {
                    return "ERROR";
                }
            }
            set
            {
                if (value != _error)
                {
                    _error = value;
                }
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// Gets or sets the value ShowNodes
        /// </summary>
        public string ShowNodes
        {
            get
            {
                // The default is a capitalised label, not a message, but it follows the same
                // override-or-default rule.
                if (!string.IsNullOrWhiteSpace(_showNodes))
                {
                    return _showNodes;
                }
                else
                {
                    return "SHOW NEAREST NODES";
                }
            }
            set
            {
                if (value != _showNodes)
                {
                    _showNodes = value;
                }
                // Called on every assignment, even when the equality check above skipped the
                // write.
                RaisePropertyChanged("ShowNodes");
            }
        }
        #endregion




    }
}
