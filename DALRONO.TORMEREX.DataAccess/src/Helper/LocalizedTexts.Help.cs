/*
 * Supplies the English help texts and error messages shown in the UI, each as a string property
 * that returns an assigned override when it has visible characters and otherwise a fixed English
 * literal. Overrides live in instance fields read through this, so two LocalizedTexts objects can
 * show different texts, unlike the static event and dictionary declared above. Each setter stores
 * the value and then calls RaisePropertyChanged with the property's own name, so bound controls
 * re-read the getter. No call order is required: reading any property before it is set yields its
 * default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Linq;
using DALRONO.TORMEREX.Logging;

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    /// <summary>
    ///     Localized resources for UI
    /// </summary>
    public partial class LocalizedTexts : INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// Initialized with an empty handler so raising this event never needs a null check, even
        /// when no listener has subscribed.
        /// </summary>
        public static event PropertyChangedEventHandler GlobalPropertyChanged = (d, e) => { };
        // Built once in LocalizedTexts.Menus.cs; this repeat is left out:
        // /// <summary>
        // /// A single lock object shared by every instance of the class, because it is static.
        // /// </summary>
        // private static readonly object CreationLock = new object();
        /// <summary>
        /// Static, so every instance reads and writes the same dictionary rather than holding its
        /// own copy.
        /// </summary>
        private static Dictionary<string, string> localizedTextsDictionary = new Dictionary<string, string>();

        #endregion Variables

        #region Properties

        /// <summary>
        /// Every help and error text below follows the same pattern. The backing field holds a
        /// localized override, and the getter falls back to the built-in English text.
        /// </summary>
        public string HelpReinforcementSplittingToggle
        {
            // Reads the field on every call with nothing cached, so an override is visible on the
            // very next read. IsNullOrWhiteSpace only tests and never trims: an override of "
            // Texte " is returned with its spaces, while a value made of a tab and a space gives
            // the default below.
            get
            {
                // Returns the override only when it has visible characters. Null, an empty string
                // and a whitespace-only string all give the default, so assigning any of them
                // restores the English text.
                return !string.IsNullOrWhiteSpace(this._helpReinforcementSplittingToggle)
                    ? this._helpReinforcementSplittingToggle
                    : "The Supplemental toggle defines if the design has additional supplementary reinforcement to control splitting.";
            }
            // A null value is accepted: if the field holds "Texte", null differs from it, the
            // field becomes null and the getter returns the English default again. The comparison
            // is ordinal and case-sensitive, so "Texte" followed by "texte" counts as a change and
            // is stored.
            set
            {
                // The comparison only guards the assignment. Assigning the same value leaves the
                // field as it was.
                if (value != this._helpReinforcementSplittingToggle)
                    this._helpReinforcementSplittingToggle = value;
                // Raised on every set, including when the value is unchanged, so bound controls
                // refresh after each assignment. The string must match the property name exactly,
                // or bindings will not see the change. Update it when renaming the property.
                this.RaisePropertyChanged("HelpReinforcementSplittingToggle");
            }
        }

        /// <summary>
        /// Follows the same get and set pattern as HelpReinforcementSplittingToggle, so any change
        /// to how overrides fall back or notify has to be made in every property here to keep them
        /// consistent.
        /// </summary>
        public string HelpReinforcementEdge
        {
            get
            {
                // This getter can never return null, an empty string or a whitespace-only string,
                // because both branches are non-blank: the override passes the test only when it
                // has a visible character, and the fallback is a fixed literal.
                return !string.IsNullOrWhiteSpace(this._helpReinforcementEdge)
                    ? this._helpReinforcementEdge
                    : "The Edge field defines if the design has additional supplementary reinforcement to control edge breakout in shear loading.";
            }
            set
            {
                // If the field holds null, assigning "" still counts as different and stores the
                // empty string, while the visible text stays the English default. The stored field
                // and the displayed value can therefore differ.
                if (value != this._helpReinforcementEdge)
                    this._helpReinforcementEdge = value;
                // Called after the field is written, so a handler that reads HelpReinforcementEdge
                // during the notification already sees the new value, or the default if the new
                // value is blank.
                this.RaisePropertyChanged("HelpReinforcementEdge");
            }
        }

        /// <summary>
        /// The override is held per instance, so setting this text on one LocalizedTexts object
        /// leaves every other instance showing its own override or default.
        /// </summary>
        public string HelpReinforcementAnchorTensionToggle
        {
            get
            {
                // Example: after assigning "Zugtext" the getter returns "Zugtext"; after assigning
                // "   " the test fails and the English sentence below is returned, so blank input
                // is how an override is cleared.
                return !string.IsNullOrWhiteSpace(this._helpReinforcementAnchorTensionToggle)
                    ? this._helpReinforcementAnchorTensionToggle
                    : "The Anchor Tension toggle defines if the design has enough anchor reinforcement to preclude tension breakout failure.";
            }
            set
            {
                // When value equals the stored text the assignment is skipped, but the
                // notification still fires, so setting the same text twice produces two change
                // notifications and no change in the returned string.
                if (value != this._helpReinforcementAnchorTensionToggle)
                    this._helpReinforcementAnchorTensionToggle = value;
                this.RaisePropertyChanged("HelpReinforcementAnchorTensionToggle");
            }
        }

        /// <summary>
        /// Its default describes the tension case; HelpReinforcementBreakout_V_Toggle below holds
        /// the matching shear text, and both use the same fallback and notification steps.
        /// </summary>
        public string HelpReinforcementBreakout_N_Toggle
        {
            get
            {
                // No culture is consulted here: the fallback literal is returned for every UI
                // language until a non-blank override is assigned to this instance.
                return !string.IsNullOrWhiteSpace(this._helpReinforcementBreakout_N_Toggle)
                    ? this._helpReinforcementBreakout_N_Toggle
                    : "The Spacing Tension toggle defines if the design has additional anchor reinforcement within the concrete breakout cone in tension.";
            }
            set
            {
                if (value != this._helpReinforcementBreakout_N_Toggle)
                    this._helpReinforcementBreakout_N_Toggle = value;
                // The underscores and the capital N are part of the name passed here; a listener
                // that filters on the name without them would never match this notification.
                this.RaisePropertyChanged("HelpReinforcementBreakout_N_Toggle");
            }
        }

        /// <summary>
        /// Shear counterpart of HelpReinforcementAnchorTensionToggle; the two have separate fields,
        /// so overriding one leaves the other on its own default or override.
        /// </summary>
        public string HelpReinforcementAnchorShearToggle
        {
            get
            {
                // Returns the override as stored, including any leading or trailing spaces or line
                // breaks, because the whitespace test only decides which branch to take.
                return !string.IsNullOrWhiteSpace(this._helpReinforcementAnchorShearToggle)
                    ? this._helpReinforcementAnchorShearToggle
                    : "The Anchor Shear toggle defines if the design has enough anchor reinforcement to preclude shear breakout failure.";
            }
            set
            {
                // The comparison and assignment accept any string, null included, so no value is
                // rejected before the notification below.
                if (value != this._helpReinforcementAnchorShearToggle)
                    this._helpReinforcementAnchorShearToggle = value;
                this.RaisePropertyChanged("HelpReinforcementAnchorShearToggle");
            }
        }

        public string HelpReinforcementBreakout_V_Toggle
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpReinforcementBreakout_V_Toggle)
                    ? this._helpReinforcementBreakout_V_Toggle
                    : "The Spacing Shear toggle defines if the design has additional anchor reinforcement within the concrete breakout cone in shear.";
            }
            set
            {
                if (value != this._helpReinforcementBreakout_V_Toggle)
                    this._helpReinforcementBreakout_V_Toggle = value;
                // Raised for HelpReinforcementBreakout_V_Toggle only; the other reinforcement
                // texts get no notification from this setter, so each bound control refreshes only
                // when its own property is set.
                this.RaisePropertyChanged("HelpReinforcementBreakout_V_Toggle");
            }
        }

        /// <summary>
        /// Paired with HelpEnvironmentalLongTerm below; the two defaults describe brief and
        /// extended temperature intervals, and each is overridden independently.
        /// </summary>
        public string HelpEnvironmentalShortTerm
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpEnvironmentalShortTerm)
                    ? this._helpEnvironmentalShortTerm
                    : "The Short-Term field defines the maximum elevated concrete temperatures that occur over brief intervals during service conditions (e.g. diurnal cycling)";
            }
            set
            {
                // Example: with the field holding "Kurz", assigning "Kurz" skips the write, while
                // assigning "Kurz " stores the new value, because the trailing space makes the
                // strings unequal.
                if (value != this._helpEnvironmentalShortTerm)
                    this._helpEnvironmentalShortTerm = value;
                this.RaisePropertyChanged("HelpEnvironmentalShortTerm");
            }
        }

        public string HelpEnvironmentalLongTerm
        {
            get
            {
                // As with the other getters, a read before any set returns this English sentence,
                // so a control shows text from the start without a separate initialisation step.
                return !string.IsNullOrWhiteSpace(this._helpEnvironmentalLongTerm)
                    ? this._helpEnvironmentalLongTerm
                    : "The Long-Term field defines the maximum elevated concrete temperatures that occur over extended intervals during service conditions. (e.g. two or more weeks)";
            }
            set
            {
                if (value != this._helpEnvironmentalLongTerm)
                    this._helpEnvironmentalLongTerm = value;
                // The notification follows the write, so a handler that reads
                // HelpEnvironmentalLongTerm in response sees the value just assigned.
                this.RaisePropertyChanged("HelpEnvironmentalLongTerm");
            }
        }

        /// <summary>
        /// First of the hole-condition help texts; Direction, State and CloselySpaced follow the
        /// same fallback pattern, each with its own field.
        /// </summary>
        public string HelpHoleConditionsMethod
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpHoleConditionsMethod)
                    ? this._helpHoleConditionsMethod
                    : "The Method field defines the drilling methodology used to form the hole which influences the anchor performance.";
            }
            set
            {
                // The != operator on strings compares content, not references, so a separately
                // built string with the same characters counts as equal and the write is skipped.
                if (value != this._helpHoleConditionsMethod)
                    this._helpHoleConditionsMethod = value;
                this.RaisePropertyChanged("HelpHoleConditionsMethod");
            }
        }

        public string HelpHoleConditionsDirection
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpHoleConditionsDirection)
                    ? this._helpHoleConditionsDirection
                    : "The Direction field defines the direction in which the anchor will be installed.";
            }
            set
            {
                if (value != this._helpHoleConditionsDirection)
                    this._helpHoleConditionsDirection = value;
                this.RaisePropertyChanged("HelpHoleConditionsDirection");
            }
        }

        /// <summary>
        /// Its default is the longest of the hole-condition texts, and the getter returns it
        /// unchanged, so any wrapping has to happen in the control that shows it.
        /// </summary>
        public string HelpHoleConditionsState
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpHoleConditionsState)
                    ? this._helpHoleConditionsState
                    : "The State field defines the conditions during which anchor installation will occur and considers adverse effects on the bond strength due to the moisture level of the base material.";
            }
            set
            {
                if (value != this._helpHoleConditionsState)
                    this._helpHoleConditionsState = value;
                this.RaisePropertyChanged("HelpHoleConditionsState");
            }
        }

        public string HelpHoleConditionsCloselySpacedToggle
        {
            get
            {
                // The getter imposes no length limit on either branch; an override of any length
                // is returned exactly as stored.
                return !string.IsNullOrWhiteSpace(this._helpHoleConditionsCloselySpacedToggle)
                    ? this._helpHoleConditionsCloselySpacedToggle
                    : "The Closely Spaced toggle runs an additional calculation check to determine if an increasing factor can be applied to the bond strength capacity.";
            }
            set
            {
                if (value != this._helpHoleConditionsCloselySpacedToggle)
                    this._helpHoleConditionsCloselySpacedToggle = value;
                this.RaisePropertyChanged("HelpHoleConditionsCloselySpacedToggle");
            }
        }

        public string HelpReducedTorque
        {
            get
            {
                // The default text contains two spaces after the first sentence, and it is
                // returned exactly as written.
                return !string.IsNullOrWhiteSpace(this._helpReducedTorque)
                    ? this._helpReducedTorque
                    : "The Reduced Torque toggle allows adhesive anchor edge distances less than five anchor diameters.  The maximum installation torque must be reduced in accordance with the product Evaluation Service Report for edge distances less than five anchor diameters.";
            }
            set
            {
                // Stores the override for the reduced-torque text; a blank value here brings back
                // the two-sentence default rather than an empty string.
                if (value != this._helpReducedTorque)
                    this._helpReducedTorque = value;
                this.RaisePropertyChanged("HelpReducedTorque");
            }
        }

        /// <summary>
        /// HelpMaterialShape and HelpBasePlateShape are separate properties with separate fields,
        /// so a shape override set on one never reaches the other.
        /// </summary>
        public string HelpMaterialShape
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpMaterialShape)
                    ? this._helpMaterialShape
                    : "The shape field defines the geometric shape of the base material.";
            }
            set
            {
                if (value != this._helpMaterialShape)
                    this._helpMaterialShape = value;
                this.RaisePropertyChanged("HelpMaterialShape");
            }
        }

        public string HelpMaterialThickness
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpMaterialThickness)
                    ? this._helpMaterialThickness
                    : "The Thickness field defines the distance as a depth from the mounting surface to the opposite surface of the base material member.";
            }
            set
            {
                if (value != this._helpMaterialThickness)
                    this._helpMaterialThickness = value;
                this.RaisePropertyChanged("HelpMaterialThickness");
            }
        }

        /// <summary>
        /// HelpMaterialEdgeDistance below covers the distance field itself; each of the two edge
        /// texts has its own field and notification name.
        /// </summary>
        public string HelpMaterialEdgeToggle
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpMaterialEdgeToggle)
                    ? this._helpMaterialEdgeToggle
                    : "The Edge Toggle defines if the edge direction should be considered in the calculations.";
            }
            set
            {
                // Assigning the text already stored skips the write yet still reaches the
                // notification, so a control bound to HelpMaterialEdgeToggle refreshes even though
                // the returned text is unchanged.
                if (value != this._helpMaterialEdgeToggle)
                    this._helpMaterialEdgeToggle = value;
                this.RaisePropertyChanged("HelpMaterialEdgeToggle");
            }
        }

        public string HelpMaterialEdgeDistance
        {
            get
            {
                // The capitalised words inside the literal are returned exactly as written; the
                // getter applies no casing or formatting to either branch.
                return !string.IsNullOrWhiteSpace(this._helpMaterialEdgeDistance)
                    ? this._helpMaterialEdgeDistance
                    : "The EDGE DISTANCE field defines the positive offset distance along each axis from the furthest anchor centerline to the free edge of the base member.";
            }
            set
            {
                if (value != this._helpMaterialEdgeDistance)
                    this._helpMaterialEdgeDistance = value;
                this.RaisePropertyChanged("HelpMaterialEdgeDistance");
            }
        }

        public string HelpBasePlateShape
        {
            get
            {
                // Text shown as the default whenever no override with visible characters is set.
                return !string.IsNullOrWhiteSpace(this._helpBasePlateShape)
                    ? this._helpBasePlateShape
                    : "The shape field defines the geometric shape of the of the mounted base plate. (Note: Modifying dimensions will convert to a custom shape)";
            }
            set
            {
                // An override of only spaces is kept in the field but never shown: the getter
                // keeps returning the default until a value with visible characters arrives.
                if (value != this._helpBasePlateShape)
                    this._helpBasePlateShape = value;
                this.RaisePropertyChanged("HelpBasePlateShape");
            }
        }

        public string HelpBasePlateEditGeometryButton
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpBasePlateEditGeometryButton)
                    ? this._helpBasePlateEditGeometryButton
                    : "The edit geometry button allows the modification and custom definition of the baseplate geometry.";
            }
            set
            {
                if (value != this._helpBasePlateEditGeometryButton)
                    this._helpBasePlateEditGeometryButton = value;
                this.RaisePropertyChanged("HelpBasePlateEditGeometryButton");
            }
        }

        public string HelpBasePlateStrength
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpBasePlateStrength)
                    ? this._helpBasePlateStrength
                    : "The Strength field defines the properties allows the modification and custom definition of the baseplate geometry.";
            }
            set
            {
                if (value != this._helpBasePlateStrength)
                    this._helpBasePlateStrength = value;
                this.RaisePropertyChanged("HelpBasePlateStrength");
            }
        }

        /// <summary>
        /// The base plate texts for thickness, standoff, height and restraint each stand alone,
        /// with no field shared between them.
        /// </summary>
        public string HelpBasePlateThickness
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpBasePlateThickness)
                    ? this._helpBasePlateThickness
                    : "The Thickness field defines the z-depth of the baseplate geometry. All plates are defined with constant thickness.";
            }
            set
            {
                if (value != this._helpBasePlateThickness)
                    this._helpBasePlateThickness = value;
                // Passes the name HelpBasePlateThickness, so only listeners watching this property
                // are told to re-read it after the assignment.
                this.RaisePropertyChanged("HelpBasePlateThickness");
            }
        }

        public string HelpBasePlateStandOff
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpBasePlateStandOff)
                    ? this._helpBasePlateStandOff
                    : "The Standoff field defines the type of bending condition that creates a lever arm under shear loading.";
            }
            set
            {
                // Example: if the field holds null, assigning "Abstand" stores it and the getter
                // returns "Abstand"; assigning null afterwards stores null and the getter returns
                // the English sentence again.
                if (value != this._helpBasePlateStandOff)
                    this._helpBasePlateStandOff = value;
                this.RaisePropertyChanged("HelpBasePlateStandOff");
            }
        }

        public string HelpBasePlateHeight
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpBasePlateHeight)
                    ? this._helpBasePlateHeight
                    : "The Height field defines the offset distance of the baseplate from the concrete surface.";
            }
            set
            {
                if (value != this._helpBasePlateHeight)
                    this._helpBasePlateHeight = value;
                // Raised once per set call whether or not the field changed, so the number of
                // notifications equals the number of assignments.
                this.RaisePropertyChanged("HelpBasePlateHeight");
            }
        }

        public string HelpBasePlateRestraint
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpBasePlateRestraint)
                    ? this._helpBasePlateRestraint
                    : "The Restraint field describes if the fixture can freely rotate.";
            }
            set
            {
                if (value != this._helpBasePlateRestraint)
                    this._helpBasePlateRestraint = value;
                this.RaisePropertyChanged("HelpBasePlateRestraint");
            }
        }

        /// <summary>
        /// Steel profile help texts begin here; each property reads and writes only its own
        /// instance field.
        /// </summary>
        public string HelpSteelProfileShape
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpSteelProfileShape)
                    ? this._helpSteelProfileShape
                    : "The Shape field defines the type of profile member.";
            }
            set
            {
                if (value != this._helpSteelProfileShape)
                    this._helpSteelProfileShape = value;
                this.RaisePropertyChanged("HelpSteelProfileShape");
            }
        }

        public string HelpSteelProfileMember
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpSteelProfileMember)
                    ? this._helpSteelProfileMember
                    : "The member field defines the dimensional size of the profile shape selected.";
            }
            set
            {
                if (value != this._helpSteelProfileMember)
                    this._helpSteelProfileMember = value;
                this.RaisePropertyChanged("HelpSteelProfileMember");
            }
        }

        public string HelpSteelProfileRotation
        {
            get
            {
                // The default is fixed English text; the getter does not format or insert any
                // angle value into it.
                return !string.IsNullOrWhiteSpace(this._helpSteelProfileRotation)
                    ? this._helpSteelProfileRotation
                    : "The Rotation field defines the angle of the member counterclockwise from Y+ axis.";
            }
            set
            {
                if (value != this._helpSteelProfileRotation)
                    this._helpSteelProfileRotation = value;
                this.RaisePropertyChanged("HelpSteelProfileRotation");
            }
        }

        public string HelpSteelProfilePosition
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpSteelProfilePosition)
                    ? this._helpSteelProfilePosition
                    : "The Position field defines the eccentricity of the member from the centroid of the baseplate.";
            }
            set
            {
                // As in every guarded setter, equal strings leave the field alone, and unequal
                // ones, including null over a stored text, replace it.
                if (value != this._helpSteelProfilePosition)
                    this._helpSteelProfilePosition = value;
                this.RaisePropertyChanged("HelpSteelProfilePosition");
            }
        }

        public string HelpSteelLayoutPattern
        {
            get
            {
                // The bracketed parts describe how a pattern is labelled, as either columns by
                // rows with a slot count, or anchors with a radius.
                return !string.IsNullOrWhiteSpace(this._helpSteelLayoutPattern)
                    ? this._helpSteelLayoutPattern
                    : "The Pattern field defines preset layout of the anchors and slotting conditions. (Column x Row, Slot Count) or (Anchors, Radius) (Note: Modifying dimensions will convert to a custom layout)";
            }
            set
            {
                // A stored override replaces the whole default, bracketed parts included; the
                // getter never merges override and default.
                if (value != this._helpSteelLayoutPattern)
                    this._helpSteelLayoutPattern = value;
                this.RaisePropertyChanged("HelpSteelLayoutPattern");
            }
        }

        public string HelpSteelLayoutPatternRotate
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpSteelLayoutPatternRotate)
                    ? this._helpSteelLayoutPatternRotate
                    : "The Pattern Rotate button transforms the anchor pattern by 90 degrees clockwise.";
            }
            set
            {
                if (value != this._helpSteelLayoutPatternRotate)
                    this._helpSteelLayoutPatternRotate = value;
                // Notifies under HelpSteelLayoutPatternRotate, distinct from
                // HelpSteelLayoutPattern, so a change to one text does not refresh controls bound
                // to the other.
                this.RaisePropertyChanged("HelpSteelLayoutPatternRotate");
            }
        }

        public string HelpSteelLayoutEditGeometryButton
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpSteelLayoutEditGeometryButton)
                    ? this._helpSteelLayoutEditGeometryButton
                    : "The Edit Geometry button allows the modification and custom definition of the anchor layout geometry.";
            }
            set
            {
                if (value != this._helpSteelLayoutEditGeometryButton)
                    this._helpSteelLayoutEditGeometryButton = value;
                this.RaisePropertyChanged("HelpSteelLayoutEditGeometryButton");
            }
        }

        public string HelpSteelLayoutCount
        {
            get
            {
                // The getter returns only this help text; no anchor count is read or inserted
                // here.
                return !string.IsNullOrWhiteSpace(this._helpSteelLayoutCount)
                    ? this._helpSteelLayoutCount
                    : "The Count field displays the total number of anchors in the design model.";
            }
            set
            {
                if (value != this._helpSteelLayoutCount)
                    this._helpSteelLayoutCount = value;
                this.RaisePropertyChanged("HelpSteelLayoutCount");
            }
        }

        /// <summary>
        /// Resultant-load help texts begin here, covering the wizard, combination set, axial loads
        /// and moments, followed by the loading-factor texts.
        /// </summary>
        public string HelpResultantLoadWizardButton
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadWizardButton)
                    ? this._helpResultantLoadWizardButton
                    : "The wizard button opens a load combination generator tool.";
            }
            set
            {
                if (value != this._helpResultantLoadWizardButton)
                    this._helpResultantLoadWizardButton = value;
                this.RaisePropertyChanged("HelpResultantLoadWizardButton");
            }
        }

        public string HelpResultantLoadCombinationSet
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadCombinationSet)
                    ? this._helpResultantLoadCombinationSet
                    : "The Combination Set field defines the selected combination set chosen from the load wizard.";
            }
            set
            {
                // Because the field is reassigned only on a difference, repeated identical sets
                // leave the stored reference unchanged while still notifying each time.
                if (value != this._helpResultantLoadCombinationSet)
                    this._helpResultantLoadCombinationSet = value;
                this.RaisePropertyChanged("HelpResultantLoadCombinationSet");
            }
        }

        public string HelpResultantLoadAxial
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadAxial)
                    ? this._helpResultantLoadAxial
                    : "The Axial Load fields define the force applied to the design in the X Y or Z directions.";
            }
            set
            {
                if (value != this._helpResultantLoadAxial)
                    this._helpResultantLoadAxial = value;
                this.RaisePropertyChanged("HelpResultantLoadAxial");
            }
        }

        public string HelpResultantLoadAppliedMoment
        {
            get
            {
                // Either branch is returned verbatim; the getter adds nothing and trims nothing.
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadAppliedMoment)
                    ? this._helpResultantLoadAppliedMoment
                    : "The Applied Moment fields define the moment applied about the X, Y or Z axis";
            }
            set
            {
                if (value != this._helpResultantLoadAppliedMoment)
                    this._helpResultantLoadAppliedMoment = value;
                this.RaisePropertyChanged("HelpResultantLoadAppliedMoment");
            }
        }

        /// <summary>
        /// The seismic texts follow in order: the design category, then separate condition texts
        /// for the _N and _V properties, each with its own override.
        /// </summary>
        public string HelpResultantLoadingFactorSeismicDesign
        {
            get
            {
                // The default contains a typographic apostrophe rather than a plain one, and it is
                // returned exactly as written.
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadingFactorSeismicDesign)
                    ? this._helpResultantLoadingFactorSeismicDesign
                    : "The Seismic Design field defines the region’s seismic design category for which the anchorage is located.";
            }
            set
            {
                if (value != this._helpResultantLoadingFactorSeismicDesign)
                    this._helpResultantLoadingFactorSeismicDesign = value;
                this.RaisePropertyChanged("HelpResultantLoadingFactorSeismicDesign");
            }
        }

        public string HelpResultantLoadingFactorSeismicCondition_N
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadingFactorSeismicCondition_N)
                    ? this._helpResultantLoadingFactorSeismicCondition_N
                    : "The Seismic Condition (N) field defines the element within the design that will yield under tension loading.";
            }
            set
            {
                if (value != this._helpResultantLoadingFactorSeismicCondition_N)
                    this._helpResultantLoadingFactorSeismicCondition_N = value;
                // Notifies under the name ending in _N; the _V property below uses its own name,
                // so the two condition texts refresh independently.
                this.RaisePropertyChanged("HelpResultantLoadingFactorSeismicCondition_N");
            }
        }

        public string HelpResultantLoadingFactorSeismicCondition_V
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadingFactorSeismicCondition_V)
                    ? this._helpResultantLoadingFactorSeismicCondition_V
                    : "The Seismic Condition (V) field defines the element within the design that will yield under shear loading.";
            }
            set
            {
                if (value != this._helpResultantLoadingFactorSeismicCondition_V)
                    this._helpResultantLoadingFactorSeismicCondition_V = value;
                this.RaisePropertyChanged("HelpResultantLoadingFactorSeismicCondition_V");
            }
        }

        /// <summary>
        /// Help texts for reversal, sustained load, short term, torque, exposure and cover follow
        /// the same per-instance pattern.
        /// </summary>
        public string HelpResultantLoadingFactorReversal
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadingFactorReversal)
                    ? this._helpResultantLoadingFactorReversal
                    : "The Reversal fields define a percentage of Axial Loads and recalculates the design with loading applied in the opposite direction.";
            }
            set
            {
                if (value != this._helpResultantLoadingFactorReversal)
                    this._helpResultantLoadingFactorReversal = value;
                this.RaisePropertyChanged("HelpResultantLoadingFactorReversal");
            }
        }

        public string HelpResultantLoadingFactorSustained
        {
            get
            {
                // The percentage mentioned in the default is not computed here; the property only
                // supplies the explanatory sentence.
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadingFactorSustained)
                    ? this._helpResultantLoadingFactorSustained
                    : "The Sustained field defines the percentage of the axial tension load to be used in the supplemental verification check.";
            }
            set
            {
                if (value != this._helpResultantLoadingFactorSustained)
                    this._helpResultantLoadingFactorSustained = value;
                this.RaisePropertyChanged("HelpResultantLoadingFactorSustained");
            }
        }

        /// <summary>
        /// Distinct from HelpEnvironmentalShortTerm above: both mention short term, but they have
        /// separate fields, defaults and notification names.
        /// </summary>
        public string HelpResultantLoadingFactorShortTerm
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadingFactorShortTerm)
                    ? this._helpResultantLoadingFactorShortTerm
                    : "The Short-Term toggle defines that the source of loading only stems from short period dynamic loads e.g. Wind, Earthquake, Seismic.";
            }
            set
            {
                if (value != this._helpResultantLoadingFactorShortTerm)
                    this._helpResultantLoadingFactorShortTerm = value;
                this.RaisePropertyChanged("HelpResultantLoadingFactorShortTerm");
            }
        }

        public string HelpResultantLoadingFactorTorqued
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadingFactorTorqued)
                    ? this._helpResultantLoadingFactorTorqued
                    : "The Torqued Anchor toggle defines if the anchor will be torqued.";
            }
            set
            {
                if (value != this._helpResultantLoadingFactorTorqued)
                    this._helpResultantLoadingFactorTorqued = value;
                this.RaisePropertyChanged("HelpResultantLoadingFactorTorqued");
            }
        }

        public string HelpResultantLoadingFactorExposure
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadingFactorExposure)
                    ? this._helpResultantLoadingFactorExposure
                    : "The Exposure field defines the concrete contact environment for reinforcement cover considerations.";
            }
            set
            {
                if (value != this._helpResultantLoadingFactorExposure)
                    this._helpResultantLoadingFactorExposure = value;
                this.RaisePropertyChanged("HelpResultantLoadingFactorExposure");
            }
        }

        /// <summary>
        /// Cover Base and Cover Edge describe two minimum distances, and each text is overridden on
        /// its own.
        /// </summary>
        public string HelpResultantLoadingFactorCoverBase
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadingFactorCoverBase)
                    ? this._helpResultantLoadingFactorCoverBase
                    : "The Cover Base field displays the minimum distance from the edge of the anchor head to the surface of the concrete thickness.";
            }
            set
            {
                if (value != this._helpResultantLoadingFactorCoverBase)
                    this._helpResultantLoadingFactorCoverBase = value;
                this.RaisePropertyChanged("HelpResultantLoadingFactorCoverBase");
            }
        }

        public string HelpResultantLoadingFactorCoverEdge
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._helpResultantLoadingFactorCoverEdge)
                    ? this._helpResultantLoadingFactorCoverEdge
                    : "The Cover Edge field displays the minimum distance from the edge of the anchor head to the edge of the concrete slab.";
            }
            set
            {
                // Example: with "Rand" stored, assigning "Rand" again leaves the field as it is,
                // while assigning "" stores the empty string and the getter falls back to the
                // English sentence.
                if (value != this._helpResultantLoadingFactorCoverEdge)
                    this._helpResultantLoadingFactorCoverEdge = value;
                this.RaisePropertyChanged("HelpResultantLoadingFactorCoverEdge");
            }
        }

        /// <summary>
        /// The error-message setters below assign without comparing first. Because notification is
        /// raised on every set either way, the visible behaviour matches the help-text setters.
        /// </summary>
        public string ForceResErrorMessageNoBPMultiAnchors
        {
            get
            {
                // All five force-resultant error defaults start with INVALID: followed by the
                // rejected combination; an override replaces the whole message, prefix included.
                return !string.IsNullOrWhiteSpace(this._forceResErrorMessageNoBPMultiAnchors)
                    ? this._forceResErrorMessageNoBPMultiAnchors
                    : "INVALID: No Baseplate and multiple anchors";
            }
            set
            {
                // A null or whitespace value is stored as given, and the getter then returns the
                // default message.
                this._forceResErrorMessageNoBPMultiAnchors = value;
                // Listeners receive this change even when the new value is identical to the old
                // one.
                this.RaisePropertyChanged("ForceResErrorMessageNoBPMultiAnchors");
            }
        }

        /// <summary>
        /// Uses the same unguarded setter as ForceResErrorMessageNoBPMultiAnchors; the X and Y
        /// moment messages are separate properties with separate fields.
        /// </summary>
        public string ForceResErrorMessageNoBPMomentsX
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._forceResErrorMessageNoBPMomentsX)
                    ? this._forceResErrorMessageNoBPMomentsX
                    : "INVALID: No Baseplate and Moments X";
            }
            set
            {
                // Writes unconditionally; storing the same text again replaces the field with an
                // equal string, so a repeated set cannot change the visible message.
                this._forceResErrorMessageNoBPMomentsX = value;
                // Called after the write, so a handler that reads ForceResErrorMessageNoBPMomentsX
                // during the notification sees the stored value or, for a blank one, the default.
                this.RaisePropertyChanged("ForceResErrorMessageNoBPMomentsX");
            }
        }

        public string ForceResErrorMessageNoBPMomentsY
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._forceResErrorMessageNoBPMomentsY)
                    ? this._forceResErrorMessageNoBPMomentsY
                    : "INVALID: No Baseplate and Moments Y";
            }
            set
            {
                // Example: assigning "Fehler Y" makes the getter return it; assigning "  " then
                // stores the spaces, and the getter returns the INVALID default again.
                this._forceResErrorMessageNoBPMomentsY = value;
                this.RaisePropertyChanged("ForceResErrorMessageNoBPMomentsY");
            }
        }

        /// <summary>
        /// Messages for the BPSO single-row cases, split by moment axis like the NoBP pair above.
        /// </summary>
        public string ForceResErrorMessageBPSOSingleRowMomentsX
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._forceResErrorMessageBPSOSingleRowMomentsX)
                    ? this._forceResErrorMessageBPSOSingleRowMomentsX
                    : "INVALID: Baseplate Standoff with Single Row and Moments X";
            }
            set
            {
                this._forceResErrorMessageBPSOSingleRowMomentsX = value;
                this.RaisePropertyChanged("ForceResErrorMessageBPSOSingleRowMomentsX");
            }
        }

        public string ForceResErrorMessageBPSOSingleRowMomentsY
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this._forceResErrorMessageBPSOSingleRowMomentsY)
                    ? this._forceResErrorMessageBPSOSingleRowMomentsY
                    : "INVALID: Baseplate Standoff with Single Row and Moments Y";
            }
            set
            {
                // Any string, null included, is stored as given; no validation or trimming happens
                // before the notification.
                this._forceResErrorMessageBPSOSingleRowMomentsY = value;
                // Raised for the Y message only, so a control bound to the X variant keeps its
                // current text.
                this.RaisePropertyChanged("ForceResErrorMessageBPSOSingleRowMomentsY");
            }
        }

        /// <summary>
        /// Message for a failed 3D model load. It follows the help-text pattern, with a guarded
        /// assignment and unconditional notification.
        /// </summary>
        public string ErrorInLoading3D
        {
            // Same fallback rule as the help texts: this getter cannot return null or a blank
            // string.
            get
            {
                // A localized message with only whitespace falls back to this English default.
                return !string.IsNullOrWhiteSpace(this._errorInLoading3D)
                    ? this._errorInLoading3D
                    : "3D model has failed to load properly , please submit a crash report.";
            }
            set
            {
                // Example: if the field holds null, assigning "" counts as different and is
                // stored, yet the getter still returns the English message; assigning "" a second
                // time skips the write.
                if (value != this._errorInLoading3D)
                    this._errorInLoading3D = value;
                // The notification is raised even when the assignment was skipped because the
                // value was unchanged.
                this.RaisePropertyChanged("ErrorInLoading3D");
            }
        }

        #endregion Properties
    }
}
