/*
 * Supplies the wording of validation and error messages as string properties on LocalizedTexts,
 * which implements INotifyPropertyChanged so bound views can be told when a text changes. Most
 * getters return the stored text when it holds non-whitespace content and otherwise fall back to a
 * built-in English default, so assigning null, an empty string or blank spaces brings the default
 * back. Setters store a replacement text; some also raise a change notification under the
 * property's own name, while others only assign. Many defaults are composite format strings whose
 * numbered placeholders the caller fills with string.Format. The static GetLocalizedErrorMessages
 * maps two enum values to their texts through LocalizedText and throws for any other value.
 */
using DALRONO.TORMEREX.Shared;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public partial class LocalizedTexts : INotifyPropertyChanged
    {
        /// <summary>
        /// The getter tests the backing field with IsNullOrWhiteSpace, so a stored text of only
        /// spaces counts as absent and the default is shown. The setter assigns without calling
        /// RaisePropertyChanged, so a view bound to this property is not told when the text is
        /// replaced.
        /// </summary>
        public string PIRStarterBarLambdaAErrorMessage1
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pIRStarterBarLambdaAErrorMessage1)) return _pIRStarterBarLambdaAErrorMessage1;

                // The caller fills {0}; for example string.Format(text, "A") yields "Lambda A Must
                // Equal 1". The required value 1 is part of the wording rather than a placeholder,
                // so a stored translation must carry it too.
                return "Lambda {0} Must Equal 1";
            }
            set
            {
                _pIRStarterBarLambdaAErrorMessage1 = value;
            }
        }

        public string PIRStarterBarLambdaAErrorMessage2
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pIRStarterBarLambdaAErrorMessage2)) return _pIRStarterBarLambdaAErrorMessage2;

                // Arguments go in the order name, lower bound, upper bound. For example
                // string.Format(text, "A", 1, 3) yields "Lambda A Outside Permitted Range [ 1 ...
                // 3 ]".
                return "Lambda {0} Outside Permitted Range [ {1} ... {2} ]";
            }
            set
            {
                _pIRStarterBarLambdaAErrorMessage2 = value;
            }
        }

        /// <summary>
        /// Unlike the two lambda texts above, this setter raises a change notification after
        /// storing the value.
        /// </summary>
        public string PIRStarterBarValidateStrengthErrorMessage1
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pIRStarterBarValidateStrengthErrorMessage1)) return _pIRStarterBarValidateStrengthErrorMessage1;

                // {1} occurs three times, so the unit is passed once and repeated after every
                // number. The arguments are actual value, unit, minimum, maximum:
                // string.Format(text, 60, "MPa", 20, 50) yields "Base Material Strength 60 MPa
                // Outside Permitted Range [ 20 MPa ... 50 MPa ]".
                return "Base Material Strength {0} {1} Outside Permitted Range [ {2} {1} ... {3} {1} ]"; 
            }

            set
            {
                _pIRStarterBarValidateStrengthErrorMessage1 = value;
                // The property name is passed as a string literal, so it must match the property
                // exactly for a listener to react, and renaming the property does not update it.
                RaisePropertyChanged("PIRStarterBarValidateStrengthErrorMessage1");
            }
        }

        public string PIRStarterBarValidateStrengthErrorMessage2
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pIRStarterBarValidateStrengthErrorMessage2)) return _pIRStarterBarValidateStrengthErrorMessage2;

                // The placeholder order differs from the range message above. Here {2} is the unit
                // and {1} is the required value, so the arguments are actual, required and unit.
                // When no stored text is set, this English wording is returned.
                return "Base Material Strength {0} {2} Must Equal {1} {2}";
            }
            // This setter stores the value without a change notification, unlike the range message
            // above.
            set
            {
                _pIRStarterBarValidateStrengthErrorMessage2 = value;
            }
        }

        public string DesignNameErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_designNameErrorMessage)) return _designNameErrorMessage;

                // No placeholders, so the text is shown as it stands.
                return "Enter design name";
            }
            set
            {
                _designNameErrorMessage = value;
            }
        }

        public string ExcessReinErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_excessReinErrorMessage)) return _excessReinErrorMessage;

                // No placeholders; the stored or default text is returned unchanged.
                return "Excess provided can not be lesser than required";
            }
            set
            {
                _excessReinErrorMessage = value;
            }
        }

        public string PIRStarterBarValidateMaterialTemperatureErrorMessage1
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pIRStarterBarValidateMaterialTemperatureErrorMessage1)) return _pIRStarterBarValidateMaterialTemperatureErrorMessage1;

                // The °F label is fixed in the wording, so every number the caller passes is
                // labelled in degrees Fahrenheit. Arguments are actual, minimum, maximum:
                // string.Format(text, 20, 32, 110) yields "Base Material Temperature 20 °F Outside
                // Permitted Range [ 32 °F ... 110 °F ]".
                return "Base Material Temperature {0} °F Outside Permitted Range [ {1} °F ... {2} °F ]";
            }
            set
            {
                _pIRStarterBarValidateMaterialTemperatureErrorMessage1 = value;
            }
        }

        public string PIRStarterBarValidateAdhesiveTemperatureError1
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pIRStarterBarValidateAdhesiveTemperatureError1)) return _pIRStarterBarValidateAdhesiveTemperatureError1;

                // Same layout as the base material temperature text: actual value, minimum,
                // maximum, each followed by the fixed °F label.
                return "Adhesive Temperature {0} °F Outside Permitted Range [ {1} °F ... {2} °F ]";
            }
            set
            {
                _pIRStarterBarValidateAdhesiveTemperatureError1 = value;
            }
        }

        public string PIRStarterBarValidateEndCoverErrorMessage1
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pIRStarterBarValidateEndCoverErrorMessage1)) return _pIRStarterBarValidateEndCoverErrorMessage1;

                // {0} is the end cover and {1} the bar spacing; the literal "<" shows which
                // comparison failed, so swapping the arguments would make the sentence state the
                // opposite relation.
                return "End Cover {0} < Post Installed Bar Spacing {1}";
            }
            set
            {
                _pIRStarterBarValidateEndCoverErrorMessage1 = value;
            }
        }

        public string PIRStarterBarValidateEdgeDistanceErrorMessage1
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pIRStarterBarValidateEdgeDistanceErrorMessage1)) return _pIRStarterBarValidateEdgeDistanceErrorMessage1;

                // The double space before "<" and the trailing space are part of the returned
                // text. string.Format(text, 40, 50) yields "Edge Distance is Below Minimum
                // Permitted Value : 40  < 50 " with that trailing space kept.
                return "Edge Distance is Below Minimum Permitted Value : {0}  < {1} ";
            }
            set
            {
                _pIRStarterBarValidateEdgeDistanceErrorMessage1 = value;
            }
        }

        public string PIRStarterBarValidateSpacingErrorMessage1
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pIRStarterBarValidateSpacingErrorMessage1)) return _pIRStarterBarValidateSpacingErrorMessage1;

                // Same shape as the edge distance text: {0} is the spacing found and {1} the
                // minimum it fell below.
                return "Post Installed Bar Spacing is Below Minimum Permitted Value : {0}  < {1} ";
            }
            set
            {
                _pIRStarterBarValidateSpacingErrorMessage1 = value;
            }
        }

        public string PIRStarterBarPostValidateDrillBitTypeErrorMessage1
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pIRStarterBarPostValidateDrillBitTypeErrorMessage1)) return _pIRStarterBarPostValidateDrillBitTypeErrorMessage1; 

                // Arguments are the drilling length and then the maximum it exceeds, both inserted
                // as given with no unit in the wording.
                return "Drilling Length {0}  is Above Maximum Permitted Value {1} ";
            }
            set
            {
                _pIRStarterBarPostValidateDrillBitTypeErrorMessage1 = value;
            }
        }

        public string PIRStarterBarPostValidateThicknessErrorMessage1
        {
            get
            {

                if (!string.IsNullOrWhiteSpace(_pIRStarterBarPostValidateThicknessErrorMessage1)) return _pIRStarterBarPostValidateThicknessErrorMessage1;

                // {0} is the thickness found and {1} the thickness required; the stored or default
                // text is returned without checking that both placeholders are present.
                return "Base Material Thickness {0} does not meet required Thickness {1} ";
            }
            set
            {
                _pIRStarterBarPostValidateThicknessErrorMessage1 = value;
            }
        }
        /// <summary>
        /// Static, so callers need no LocalizedTexts instance; the text comes from LocalizedText,
        /// so it reflects whatever that member holds at call time, including the fallback defaults
        /// of its getters. Only two enum values are handled; every other value reaches the default
        /// branch and throws.
        /// </summary>
        public static string GetLocalizedErrorMessages(
            LocalizedErrorMessage localizedErrorMessage
            )
        {
            // This initial value is never returned: each handled case assigns a text, and every
            // other case throws before the return.
            string localizedText = string.Empty;

            switch (localizedErrorMessage)
            {
                case LocalizedErrorMessage.PIRStarterBarLambdaAErrorMessage1:
                    localizedText = LocalizedText.PIRStarterBarLambdaAErrorMessage1;
                    break;
                case LocalizedErrorMessage.PIRStarterBarLambdaAErrorMessage2:
                    localizedText = LocalizedText.PIRStarterBarLambdaAErrorMessage2;
                    break;
                default:
                    // The exception message includes the enum value's name via string.Format; a
                    // value X yields "Localized Error Message not defined for : X " and no text is
                    // returned.
                    throw new ArgumentException(string.Format("Localized Error Message not defined for : {0} ", localizedErrorMessage));
            }

            return localizedText;
        }

        /// <summary>
        /// Shared source for the short-term and long-term temperature texts below; {0} and {1} are
        /// the lower and upper bound.
        /// </summary>
        public string TemperatureErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_temperatureErrorMessage)) return _temperatureErrorMessage;

                return "Enter a valid temperature between {0} and {1}";
            }
            set
            {
                // The comparison only skips a redundant assignment; RaisePropertyChanged runs on
                // every set, including when the same text is assigned again. The same shape recurs
                // in many setters below.
                if (value != _temperatureErrorMessage)
                {
                    _temperatureErrorMessage = value;
                }
                RaisePropertyChanged("TemperatureErrorMessage");
            }
        }

        /// <summary>
        /// A read-only alias that returns TemperatureErrorMessage, including its default. The
        /// setter of that property raises a notification only under the name
        /// "TemperatureErrorMessage", not under this alias's name.
        /// </summary>
        public string ShortTermTemperatureErrorMessage
        {
            get
            {
                return TemperatureErrorMessage;
            }
        }

        /// <summary>
        /// A second read-only alias for the same text, with the same notification behaviour as the
        /// short-term alias.
        /// </summary>
        public string LongTermTemperatureErrorMessage
        {
            get
            {
                return TemperatureErrorMessage;
            }
        }


        /// <summary>
        /// The default wording depends on the current design method, while a stored text overrides
        /// both variants.
        /// </summary>
        public string ValidateStrengthMessageForRectangularSlab
        {
            get
            {
                // The default is worked out on every read, before the stored text is checked, so
                // it follows the value of Globals.Default.CurrentDesignMethodValue at the moment
                // of the read.
                string DefaultValidateStrengthMessageForRectangularSlab = "";
                // A value of 3 or 38 selects the cylinder wording and any other value selects the
                // general wording. For example, with the value 38 and no stored text the getter
                // returns "Cylinder Strength should be between {0} and {1}".
                if (Globals.Default.CurrentDesignMethodValue == 3 || Globals.Default.CurrentDesignMethodValue == 38)
                {
                    DefaultValidateStrengthMessageForRectangularSlab = "Cylinder Strength should be between {0} and {1}";
                }
                else
                {
                    DefaultValidateStrengthMessageForRectangularSlab = "Strength should be between {0} and {1}";
                }

                // A non-blank stored text wins regardless of design method, so one stored string
                // replaces both default variants.
                if (!string.IsNullOrWhiteSpace(_validateStrengthMessageForRectangularSlab))
                    return _validateStrengthMessageForRectangularSlab;

                return DefaultValidateStrengthMessageForRectangularSlab;
            }
            set
            {
                // The comparison only skips reassigning an equal value; the notification is raised
                // on every set.
                if (value != _validateStrengthMessageForRectangularSlab)
                {
                    _validateStrengthMessageForRectangularSlab = value;
                }
                RaisePropertyChanged("ValidateStrengthMessageForRectangularSlab");
            }
        }

        public string ValidateStrengthMessageForSODM
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateStrengthMessageForSODM)) return _validateStrengthMessageForSODM;

                // Same wording as the general rectangular slab default, but backed by its own
                // field, so changing one stored text does not change the other.
                return "Strength should be between {0} and {1}";
            }
            set
            {
                if (value != _validateStrengthMessageForSODM)
                {
                    _validateStrengthMessageForSODM = value;
                }
                RaisePropertyChanged("ValidateStrengthMessageForSODM");
            }
        }

        public string ValidateBasePlateStrengthErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateBasePlateStrengthErrorMessage)) return _validateBasePlateStrengthErrorMessage;

                // No placeholder; the zero bound is written into the wording.
                return "Strength should be greater than 0";
            }
            set
            {
                if (value != _validateBasePlateStrengthErrorMessage)
                {
                    _validateBasePlateStrengthErrorMessage = value;
                }
                RaisePropertyChanged("ValidateBasePlateStrengthErrorMessage");
            }
        }

        public string BasePlateThicknessErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_basePlateThicknessErrorMessage)) return _basePlateThicknessErrorMessage;

                // No placeholder; as with plate strength, the lower bound is fixed in the text.
                return "Thickness should be greater than 0";
            }
            set
            {
                if (value != _basePlateThicknessErrorMessage)
                {
                    _basePlateThicknessErrorMessage = value;
                }
                RaisePropertyChanged("BasePlateThicknessErrorMessage");
            }
        }

        public string StandoffDistanceErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_standoffDistanceErrorMessage)) return _standoffDistanceErrorMessage;

                // The wording allows zero ("greater than or equal to"), in contrast to the
                // strictly positive wording of the plate strength and thickness texts.
                return "Standoff distance should be greater than or equal to 0.";
            }
            set
            {
                if (value != _standoffDistanceErrorMessage)
                {
                    _standoffDistanceErrorMessage = value;
                }
                RaisePropertyChanged("StandoffDistanceErrorMessage");
            }
        }

        public string GroutStrengthErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_groutStrengthErrorMessage)) return _groutStrengthErrorMessage;

                // {0} is the lower bound the grout strength must exceed.
                return "Grout strength should be greater than {0}";
            }
            set
            {
                // This setter assigns unconditionally and then raises the notification.
                _groutStrengthErrorMessage = value;
                RaisePropertyChanged("GroutStrengthErrorMessage");
            }

        }

        public string NoPlateAnchorCountErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_noPlateAnchorCountErrorMessage)) return _noPlateAnchorCountErrorMessage;

                // No placeholder; the text states the single-anchor rule in full.
                return "Cannot have more than one anchor when plate is None";
            }
            set
            {
                _noPlateAnchorCountErrorMessage = value;
                RaisePropertyChanged("NoPlateAnchorCountErrorMessage");
            }

        }

        public string StandoffDistanceMaximumLimitErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_standoffDistanceMaximumLimitErrorMessage)) return _standoffDistanceMaximumLimitErrorMessage;

                // {0} is the maximum standoff distance; the trailing full stop is part of the
                // default text.
                return "Standoff distance should not be greater than {0}.";
            }
            set
            {
                if (value != _standoffDistanceMaximumLimitErrorMessage)
                {
                    _standoffDistanceMaximumLimitErrorMessage = value;
                }
                RaisePropertyChanged("StandoffDistanceMaximumLimitErrorMessage");
            }
        }


        public string SteelProfileErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_steelProfileErrorMessage)) return _steelProfileErrorMessage;

                // No placeholders; the 0° to 360° range is literal text, and the two spaces after
                // "between" are returned as written.
                return "Rotation should be between  0° - 360°";
            }
            set
            {
                if (value != _steelProfileErrorMessage)
                {
                    _steelProfileErrorMessage = value;
                }
                RaisePropertyChanged("SteelProfileErrorMessage");
            }
        }



        public string LoadReversalXErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadReversalXErrorMessage)) return _loadReversalXErrorMessage;

                // {0} and {1} are the lower and upper bound in that order.
                return "LoadReversalX Should be between {0} and {1}";
            }
            set
            {
                if (value != _loadReversalXErrorMessage)
                {
                    _loadReversalXErrorMessage = value;
                }
                RaisePropertyChanged("LoadReversalXErrorMessage");
            }
        }

        public string LoadReversalYErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadReversalYErrorMessage)) return _loadReversalYErrorMessage;

                // Same placeholder order as the X text: lower bound, then upper bound.
                return "LoadReversalY Should be between {0} and {1}";
            }
            set
            {
                if (value != _loadReversalYErrorMessage)
                {
                    _loadReversalYErrorMessage = value;
                }
                RaisePropertyChanged("LoadReversalYErrorMessage");
            }
        }

        public string AlphaSusErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_alphaSusErrorMessage)) return _alphaSusErrorMessage;

                // {0} and {1} are the permitted lower and upper values.
                return "AlphaSus Should be between {0} and {1}";
            }
            set
            {
                if (value != _alphaSusErrorMessage)
                {
                    _alphaSusErrorMessage = value;
                }
                RaisePropertyChanged("AlphaSusErrorMessage");
            }
        }

        public string SustainedLoadNErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_sustainedLoadNErrorMessage)) return _sustainedLoadNErrorMessage;

                // Lower and upper bound fill {0} and {1}.
                return "SustainedLoadN Should be between {0} and {1}";
            }
            set
            {
                if (value != _sustainedLoadNErrorMessage)
                {
                    _sustainedLoadNErrorMessage = value;
                }
                RaisePropertyChanged("SustainedLoadNErrorMessage");
            }
        }



        public string ValidateCoverBaseErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateCoverBaseErrorMessage)) return _validateCoverBaseErrorMessage;

                // {0} is the bound the base cover must exceed.
                return "CoverBase should be greater than {0}";
            }
            set
            {
                if (value != _validateCoverBaseErrorMessage)
                {
                    _validateCoverBaseErrorMessage = value;
                }
                RaisePropertyChanged("ValidateCoverBaseErrorMessage");
            }
        }

        public string ValidateDesignNotesErrorMessage
        {
            get
            {
                // A stored text of only spaces is treated as absent, so the default notice is
                // shown instead.
                if (!string.IsNullOrWhiteSpace(_validateDesignNotesErrorMessage)) return _validateDesignNotesErrorMessage;

                return "Design notes should not be empty.";
            }
            set
            {
                // Assigns and notifies on every set, with no equality check.
                _validateDesignNotesErrorMessage = value;
                RaisePropertyChanged("ValidateDesignNotesErrorMessage");
            }
        }


        public string ValidateCoverEdgeErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateCoverEdgeErrorMessage)) return _validateCoverEdgeErrorMessage;

                // {0} is the bound the edge cover must exceed, mirroring the base cover text.
                return "CoverEdge should be greater than {0}";
            }
            set
            {
                if (value != _validateCoverEdgeErrorMessage)
                {
                    _validateCoverEdgeErrorMessage = value;
                }
                RaisePropertyChanged("ValidateCoverEdgeErrorMessage");
            }
        }

        public string ValidateDiameterMinValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateDiameterMinValueErrorMessage)) return _validateDiameterMinValueErrorMessage;

                // {0} and {1} bound the minimum diameter; the maximum diameter has its own text
                // below.
                return "Diameter Min Value Should be between {0} and {1}";
            }
            set
            {
                if (value != _validateDiameterMinValueErrorMessage)
                {
                    _validateDiameterMinValueErrorMessage = value;
                }
                RaisePropertyChanged("ValidateDiameterMinValueErrorMessage");
            }
        }

        public string ValidateDiameterMaxValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateDiameterMaxValueErrorMessage)) return _validateDiameterMaxValueErrorMessage;

                // Same placeholder order as the minimum text: lower bound, then upper bound.
                return "Diameter Max Value Should be between {0} and {1}";
            }
            set
            {
                if (value != _validateDiameterMaxValueErrorMessage)
                {
                    _validateDiameterMaxValueErrorMessage = value;
                }
                RaisePropertyChanged("ValidateDiameterMaxValueErrorMessage");
            }
        }

        public string ValidateEmbedmentMinValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateEmbedmentMinValueErrorMessage)) return _validateEmbedmentMinValueErrorMessage;

                // {0} and {1} bound the minimum embedment value.
                return "Embedment Min Value Should be between {0} and {1}";
            }
            set
            {
                if (value != _validateEmbedmentMinValueErrorMessage)
                {
                    _validateEmbedmentMinValueErrorMessage = value;
                }
                RaisePropertyChanged("ValidateEmbedmentMinValueErrorMessage");
            }
        }

        public string ValidateEmbedmentMaxValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateEmbedmentMaxValueErrorMessage)) return _validateEmbedmentMaxValueErrorMessage;

                // {0} and {1} bound the maximum embedment value.
                return "Embedment Max Value Should be between {0} and {1}";
            }
            set
            {
                if (value != _validateEmbedmentMaxValueErrorMessage)
                {
                    _validateEmbedmentMaxValueErrorMessage = value;
                }
                RaisePropertyChanged("ValidateEmbedmentMaxValueErrorMessage");
            }
        }

        public string EdgeDistanceMaximumErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_edgeDistanceMaximumErrorMessage)) return _edgeDistanceMaximumErrorMessage;

                // Only {0} is filled by the caller; the limit 12 is part of the wording, so any
                // change of that limit must also be made in stored translations.
                return "Distance {0} cannot be greater than 12.";
            }
            set
            {
                // Assignment and notification share one line; this setter has no equality check.
                _edgeDistanceMaximumErrorMessage = value; RaisePropertyChanged("EdgeDistanceMaximumErrorMessage");
            }
        }

        public string EdgeCxMinusErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_edgeCxMinusErrorMessage)) return _edgeCxMinusErrorMessage;

                // No placeholder; each of the four edge directions has its own property and
                // backing field.
                return "EdgeCxMinus should not be Empty";
            }
            set
            {
                if (value != _edgeCxMinusErrorMessage)
                {
                    _edgeCxMinusErrorMessage = value;
                }
                RaisePropertyChanged("EdgeCxMinusErrorMessage");
            }
        }

        public string EdgeCxPlusErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_edgeCxPlusErrorMessage)) return _edgeCxPlusErrorMessage;

                // Same wording pattern as the minus-side text, stored independently.
                return "EdgeCxPlus should not be Empty";
            }
            set
            {
                if (value != _edgeCxPlusErrorMessage)
                {
                    _edgeCxPlusErrorMessage = value;
                }
                RaisePropertyChanged("EdgeCxPlusErrorMessage");
            }
        }

        public string EdgeCyMinusErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_edgeCyMinusErrorMessage)) return _edgeCyMinusErrorMessage;

                // No placeholder; independent from the X-direction texts.
                return "EdgeCyMinus should not be Empty";
            }
            set
            {
                if (value != _edgeCyMinusErrorMessage)
                {
                    _edgeCyMinusErrorMessage = value;
                }
                RaisePropertyChanged("EdgeCyMinusErrorMessage");
            }
        }

        public string EdgeCyPlusErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_edgeCyPlusErrorMessage)) return _edgeCyPlusErrorMessage;

                // Returned unchanged when no stored text is set.
                return "EdgeCyPlus should not be Empty";
            }
            set
            {
                if (value != _edgeCyPlusErrorMessage)
                {
                    _edgeCyPlusErrorMessage = value;
                }
                RaisePropertyChanged("EdgeCyPlusErrorMessage");
            }
        }

        public string ValidateUserName
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateUserName)) return _validateUserName;

                // No placeholder; the default is returned exactly as written.
                return "UserName shouldnot be empty";
            }
            set
            {
                if (value != _validateUserName)
                {
                    _validateUserName = value;
                }
                RaisePropertyChanged("ValidateUserName");
            }
        }


        public string FirstNametooltip
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_firstNametooltip)) return _firstNametooltip;

                // Fallback text when the backing field holds no visible characters.
                return "Name should not be Empty";
            }
            set
            {
                if (value != _firstNametooltip)
                {
                    _firstNametooltip = value;
                }
                RaisePropertyChanged("FirstNametooltip");
            }
        }

        public string LastNametooltip
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_lastNametooltip)) return _lastNametooltip;

                // Separate from the first-name text, so each can be replaced on its own.
                return "LastName should not be Empty";
            }
            set
            {
                if (value != _lastNametooltip)
                {
                    _lastNametooltip = value;
                }
                RaisePropertyChanged("LastNametooltip");
            }
        }

        public string ValidatePasswordCheck
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validatePasswordCheck)) return _validatePasswordCheck;

                // No placeholder; the caller only decides when to show it.
                return "Confirm Password doesn't match Password";
            }
            set
            {
                if (value != _validatePasswordCheck)
                {
                    _validatePasswordCheck = value;
                }
                RaisePropertyChanged("ValidatePasswordCheck");
            }
        }

        public string ValidatePhone
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validatePhone)) return _validatePhone;

                // No placeholder; the text carries no example of the expected format.
                return "Enter valid phone";
            }
            set
            {
                if (value != _validatePhone)
                {
                    _validatePhone = value;
                }
                RaisePropertyChanged("ValidatePhone");
            }
        }

        public string ValidateEmail
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateEmail)) return _validateEmail;

                // No placeholder; returned as written when nothing is stored.
                return "Enter valid emailID";
            }
            set
            {
                if (value != _validateEmail)
                {
                    _validateEmail = value;
                }
                RaisePropertyChanged("ValidateEmail");
            }
        }

        public string ValidateState
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateState)) return _validateState;

                // No placeholder.
                return "State shouldn't be empty";
            }
            set
            {
                if (value != _validateState)
                {
                    _validateState = value;
                }
                RaisePropertyChanged("ValidateState");
            }
        }

        public string ValidateZip
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateZip)) return _validateZip;

                // Covers the empty case; the character-set rule has its own text below.
                return "Zip shouldn't be empty";
            }
            set
            {
                if (value != _validateZip)
                {
                    _validateZip = value;
                }
                RaisePropertyChanged("ValidateZip");
            }
        }

        public string ValidateZipCode
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateZipCode)) return _validateZipCode;

                // Separate from the empty-zip text, so the two cases can show different wording.
                return "Only alphanumeric characters are allowed";
            }
            set
            {
                if (value != _validateZipCode)
                {
                    _validateZipCode = value;
                }
                RaisePropertyChanged("ValidateZipCode");
            }
        }

        /// <summary>
        /// Base material thickness {0} is lesser than the required thickness {1}
        /// CBP userControl error message.
        /// </summary>
        public string BaseMaterialThicknessErrorMessageCBP
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_baseMaterialThicknessErrorMessageCBP)) return _baseMaterialThicknessErrorMessageCBP;

                // {0} is the thickness found and {1} the thickness required.
                return "Base material thickness {0} is lesser than the required thickness {1}";
            }
            set
            {
                if (value != _baseMaterialThicknessErrorMessageCBP)
                {
                    _baseMaterialThicknessErrorMessageCBP = value;
                }
                RaisePropertyChanged("BaseMaterialThicknessErrorMessageCBP");
            }
        }


        /// <summary>
        /// Gets or sets the value for Base material thickness is lesser than the required thickness
        /// </summary>
        public string BaseMaterialThicknessErrorMessageSODM
        {
            // Same default wording as the CBP text above, but backed by a separate field, so the
            // two can be replaced independently.
            get
            {
                if (!string.IsNullOrWhiteSpace(_baseMaterialThicknessErrorMessageSODM)) return _baseMaterialThicknessErrorMessageSODM;

                return "Base material thickness {0} is lesser than the required thickness {1}";
            }
            set
            {
                // Unlike the CBP variant, this setter assigns without comparing first, then
                // notifies.
                _baseMaterialThicknessErrorMessageSODM = value;
                RaisePropertyChanged("BaseMaterialThicknessErrorMessageSODM");
            }
        }

        public string MinimumAnchorSpacingRequirementErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_minimumAnchorSpacingRequirementErrorMessage)) return _minimumAnchorSpacingRequirementErrorMessage;

                // {0} is the minimum spacing; the full stop follows the placeholder in the default
                // text.
                return "Anchor spacing does not match the desired minimum spacing requirement of {0}.";
            }
            set
            {
                if (value != _minimumAnchorSpacingRequirementErrorMessage)
                {
                    _minimumAnchorSpacingRequirementErrorMessage = value;
                }
                RaisePropertyChanged("MinimumAnchorSpacingRequirementErrorMessage");
            }
        }


        public string MinimumEdgeSpacingRequirementErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_minimumEdgeSpacingRequirementErrorMessage)) return _minimumEdgeSpacingRequirementErrorMessage;

                // {0} is the minimum edge spacing, in the same layout as the anchor spacing text.
                return "Edge spacing does not match the desired minimum spacing requirement of {0}.";
            }
            set
            {
                if (value != _minimumEdgeSpacingRequirementErrorMessage)
                {
                    _minimumEdgeSpacingRequirementErrorMessage = value;
                }
                RaisePropertyChanged("MinimumEdgeSpacingRequirementErrorMessage");
            }
        }

        public string ValidText
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validText)) return _validText;

                // A status label rather than an error; no placeholders.
                return "Valid";
            }
            set
            {
                if (value != _validText)
                {
                    _validText = value;
                }
                RaisePropertyChanged("ValidText");
            }
        }

        public string InvalidDesign
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_invalidDesign)) return _invalidDesign;

                // Status label for a failed design; no placeholders.
                return "Invalid design";
            }
            set
            {
                if (value != _invalidDesign)
                {
                    _invalidDesign = value;
                }
                RaisePropertyChanged("InvalidDesign");
            }
        }
        /// <summary>
        /// Gets or sets the value for Anchor Installation conditions error message
        /// </summary>
        public string StandOffConditionErrorMessageForCBP
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_standOffConditionErrorMessageForCBP)) return _standOffConditionErrorMessageForCBP;

                // No placeholder; the anchor is not named in the text.
                return "Standoff Conditions not permitted for this anchor";
            }
            set
            {
                _standOffConditionErrorMessageForCBP = value;
                RaisePropertyChanged("StandOffConditionErrorMessageForCBP");
            }
        }

        /// <summary>
        /// Gets or sets the value for Temperature requirements error message
        /// </summary>
        public string TemperatureRequirementsErrorMessageForCBP
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_temperatureRequirementsErrorMessageForCBP)) return _temperatureRequirementsErrorMessageForCBP;

                // No placeholder; the text does not say which requirement failed.
                return "Product Does not meet Temperature Requirements";
            }
            set
            {
                _temperatureRequirementsErrorMessageForCBP = value;
                RaisePropertyChanged("TemperatureRequirementsErrorMessageForCBP");
            }
        }

        public string BasePlateNotSelectedWarning
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_basePlateNotSelectedWarning)) return _basePlateNotSelectedWarning;

                // The "**Warning : " prefix is part of the default, so a stored translation has to
                // supply its own prefix.
                return "**Warning : Base plate not selected.";
            }
            set
            {
                _basePlateNotSelectedWarning = value;
                RaisePropertyChanged("BasePlateNotSelectedWarning");
            }
        }

        public string SustainedLoadErrorMessageForCBP
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_sustainedLoadErrorMessageForCBP)) return _sustainedLoadErrorMessageForCBP;

                // No placeholder; the load and bond values are not inserted.
                return "Sustained load is too large for bond strength.";
            }
            set
            {
                _sustainedLoadErrorMessageForCBP = value;
                RaisePropertyChanged("SustainedLoadErrorMessageForCBP");
            }
        }


        public string SteelFailureDoesNotGovernErrorMessageforACI14
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_steelFailureDoesNotGovernErrorMessageforACI14)) return _steelFailureDoesNotGovernErrorMessageforACI14;

                // The section reference is part of the wording, so each design standard version
                // has its own property and the caller picks the matching one.
                return "Steel failure does not govern. Section 17.2.3.4.3(a) is not satisfied.";
            }
            set
            {
                _steelFailureDoesNotGovernErrorMessageforACI14 = value;
                RaisePropertyChanged("SteelFailureDoesNotGovernErrorMessageforACI14");

            }
        }
        public string SteelFailureDoesNotGovernErrorMessageforACI19
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_steelFailureDoesNotGovernErrorMessageforACI19)) return _steelFailureDoesNotGovernErrorMessageforACI19;

                // The default contains two spaces after "govern." and returns them as written.
                return "Steel failure does not govern.  Section 17.10.5.3(a) is not satisfied.";
            }
            set
            {
                _steelFailureDoesNotGovernErrorMessageforACI19 = value;
                RaisePropertyChanged("SteelFailureDoesNotGovernErrorMessageforACI19");

            }
        }

        public string SteelFailureDoesNotGovernErrorMessageforACI11
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_steelFailureDoesNotGovernErrorMessageforACI11)) return _steelFailureDoesNotGovernErrorMessageforACI11;

                // Same sentence as the other steel failure texts with a different fixed section
                // reference.
                return "Steel failure does not govern. Section D.3.3.4.3(a) is not satisfied.";
            }
            set
            {
                _steelFailureDoesNotGovernErrorMessageforACI11 = value;
                RaisePropertyChanged("SteelFailureDoesNotGovernErrorMessageforACI11");

            }
        }
        public string SteelFailureDoesNotGovernErrorMessageforCENandAS
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_steelFailureDoesNotGovernErrorMessageforCENandAS)) return _steelFailureDoesNotGovernErrorMessageforCENandAS;

                // The one steel failure default without a section reference.
                return "Steel failure does not govern.";
            }
            set
            {
                _steelFailureDoesNotGovernErrorMessageforCENandAS = value;
                RaisePropertyChanged("SteelFailureDoesNotGovernErrorMessageforCENandAS");

            }
        }
        public string SeismicLoadsWithUnCrackedConcreteErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_seismicLoadsWithUnCrackedConcreteErrorMessage)) return _seismicLoadsWithUnCrackedConcreteErrorMessage;

                // No placeholder; the seismic category range is fixed in the wording.
                return "The concrete state must be assumed as cracked when using Seismic Design Conditions C-F";
            }
            set
            {
                _seismicLoadsWithUnCrackedConcreteErrorMessage = value;
                RaisePropertyChanged("SeismicLoadsWithUnCrackedConcreteErrorMessage");

            }
        }
        public string SeismicLoadsWithUnCrackedConcreteErrorMessageforCEN
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_seismicLoadsWithUnCrackedConcreteErrorMessageforCEN)) return _seismicLoadsWithUnCrackedConcreteErrorMessageforCEN;

                // Variant of the cracked-concrete text naming performance categories instead of
                // design conditions; stored independently.
                return "The concrete state must be assumed as cracked when designing for Seismic Performance Categories C1 or C2";
            }
            set
            {
                _seismicLoadsWithUnCrackedConcreteErrorMessageforCEN = value;

                RaisePropertyChanged("SeismicLoadsWithUnCrackedConcreteErrorMessageforCEN");
            }
        }
        public string AlphaSeismicVforSeismicC1
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_alphaSeismicVforSeismicC1)) return _alphaSeismicVforSeismicC1;

                // No placeholder; the steel type is not inserted.
                return "Steel type is not approved for seismic C1";
            }
            set
            {
                _alphaSeismicVforSeismicC1 = value;

                RaisePropertyChanged("AlphaSeismicVforSeismicC1");
            }
        }
        public string AlphaSeismicVC2forSeismicC2
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_alphaSeismicVC2forSeismicC2)) return _alphaSeismicVC2forSeismicC2;

                // Counterpart of the C1 text, stored in its own field.
                return "Steel type is not approved for seismic C2";
            }
            set
            {
                _alphaSeismicVC2forSeismicC2 = value;

                RaisePropertyChanged("AlphaSeismicVC2forSeismicC2");
            }
        }
        public string SeismicNotPermittedStandoffErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_seismicNotPermittedStandoffErrorMessage)) return _seismicNotPermittedStandoffErrorMessage;

                // No placeholder.
                return "Standoff installation not permitted with seismic loading.";
            }
            set
            {
                _seismicNotPermittedStandoffErrorMessage = value;
                RaisePropertyChanged("SeismicNotPermittedStandoffErrorMessage");
            }
        }
        public string PerpendicularShearForceErrorMessage
        {
            get
            {
                // The backing field's spelling differs from the property name;
                // RaisePropertyChanged is passed the property name, which is the name listeners
                // receive.
                if (!string.IsNullOrWhiteSpace(_perprndicularShearForceErrorMessage)) return _perprndicularShearForceErrorMessage;

                return "Anchor Slots are not permitted perpendicular to the shear force direction.";
            }
            set
            {
                _perprndicularShearForceErrorMessage = value;
                RaisePropertyChanged("PerpendicularShearForceErrorMessage");
            }
        }

    }



}
