/*
 * Supplies the display strings for the design-input, load, anchor-pattern, product-filter,
 * crash-report and user-profile screens as bindable properties of the LocalizedTexts partial
 * class. Most properties keep a translated value in a private field. When that field is null,
 * empty or whitespace-only, they fall back to a built-in English text, so a label always has
 * something to show before any translation is assigned. The unit labels, the seismic-condition
 * label and the sustained-load texts are instead computed on every read from
 * Shared.Globals.Default, using the current design unit or the current design method value. Every
 * setter calls RaisePropertyChanged with its own property name, which is how
 * INotifyPropertyChanged bindings are told to read the property again. Nothing in this file raises
 * a notification when those globals change.
 */
using DALRONO.TORMEREX.Shared;
using System;
using System.ComponentModel;

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public partial class LocalizedTexts : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the stored text when it has at least one non-whitespace character, and otherwise
        /// the fallback "EDIT". For example, after the setter receives null, "" or "   ", every
        /// read gives "EDIT" again, so clearing a translation restores the built-in caption without
        /// a separate reset.
        /// </summary>
        public string EditButtonText
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_editButtonText))
                {
                    return _editButtonText;
                }
                return "EDIT";
            }
            set
            {
                // The raw value is stored even when it is blank. The getter, not the setter,
                // decides when the fallback applies, so a later non-blank assignment simply
                // replaces it.
                _editButtonText = value;
                // The literal must match the property name exactly. A binding that listens for
                // "EditButtonText" ignores any other spelling, so renaming the property means
                // changing this string as well.
                RaisePropertyChanged("EditButtonText");
            }
        }

        /// <summary>
        /// Follows the same rule as EditButtonText: the stored text wins unless it is blank, and
        /// then "Standoff Type" is shown. The @ prefix on the literal changes nothing, because the
        /// text holds no backslashes or quotes.
        /// </summary>
        public string StandoffType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_standoffType))
                {
                    return _standoffType;
                }
                return @"Standoff Type";
            }
            set
            {
                _standoffType = value;
                RaisePropertyChanged("StandoffType");
            }
        }

        /// <summary>
        /// Has its own field and notification name, so changing this label leaves StandoffType and
        /// its listeners untouched. When untranslated, a read gives "Standoff Distance".
        /// </summary>
        public string StandoffDistance
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_standoffDistance))
                {
                    return _standoffDistance;
                }
                return @"Standoff Distance";
            }
            set
            {
                _standoffDistance = value;
                RaisePropertyChanged("StandoffDistance");
            }
        }

        /// <summary>
        /// The fallback text is spaced as "Deg of Restraint", but the property and notification
        /// name are "DegofRestraint". Bindings have to use the property name, not the displayed
        /// words.
        /// </summary>
        public string DegofRestraint
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_degofRestraint))
                {
                    return _degofRestraint;
                }
                return @"Deg of Restraint";
            }
            set
            {
                _degofRestraint = value;
                RaisePropertyChanged("DegofRestraint");
            }
        }

        /// <summary>
        /// A blank translation shows "Grout Strength". A translation containing only spaces or tabs
        /// counts as blank, because IsNullOrWhiteSpace is used instead of a null test.
        /// </summary>
        public string GroutStrength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_groutStrength))
                {
                    return _groutStrength;
                }
                return @"Grout Strength";
            }
            set
            {
                _groutStrength = value;
                RaisePropertyChanged("GroutStrength");
            }
        }

        /// <summary>
        /// The all-capitals fallback "STEEL PROFILE" is returned exactly as written. The getter
        /// does no case conversion, so any capitalization a translation needs must already be in
        /// the assigned string.
        /// </summary>
        public string SteelProfile
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_steelProfile))
                {
                    return _steelProfile;
                }
                return @"STEEL PROFILE";
            }
            set
            {
                _steelProfile = value;
                RaisePropertyChanged("SteelProfile");
            }
        }

        /// <summary>
        /// Falls back to "Profile Type". Like the other plain labels, it depends only on its own
        /// field and not on any global setting.
        /// </summary>
        public string ProfileType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_profileType))
                {
                    return _profileType;
                }
                return @"Profile Type";
            }
            set
            {
                _profileType = value;
                RaisePropertyChanged("ProfileType");
            }
        }

        /// <summary>
        /// Falls back to "Profile Member". Assigning ProfileType does not change this label,
        /// because each property reads and notifies only its own field and name.
        /// </summary>
        public string ProfileMember
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_profileMember))
                {
                    return _profileMember;
                }
                return @"Profile Member";
            }
            set
            {
                _profileMember = value;
                RaisePropertyChanged("ProfileMember");
            }
        }

        /// <summary>
        /// This is a separate label from RotationAngle, with a separate field. Translating one
        /// leaves the other on its fallback "Rotation" until it is set too.
        /// </summary>
        public string Rotation
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_rotation))
                {
                    return _rotation;
                }
                return @"Rotation";
            }
            set
            {
                _rotation = value;
                RaisePropertyChanged("Rotation");
            }
        }

        /// <summary>
        /// The X and Y location labels each keep their own field and notification. Setting
        /// LocationX therefore leaves LocationY's text and its listeners unchanged.
        /// </summary>
        public string LocationX
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_locationX))
                {
                    return _locationX;
                }
                return @"Location X";
            }
            set
            {
                _locationX = value;
                RaisePropertyChanged("LocationX");
            }
        }

        /// <summary>
        /// Falls back to "Location Y" whenever the stored text is null or whitespace-only.
        /// </summary>
        public string LocationY
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_locationY))
                {
                    return _locationY;
                }
                return @"Location Y";
            }
            set
            {
                _locationY = value;
                RaisePropertyChanged("LocationY");
            }
        }

        /// <summary>
        /// The upper-case fallback "ANCHOR" is distinct from the "Anchor Count" label further down,
        /// and each has its own field.
        /// </summary>
        public string Anchor
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchor))
                {
                    return _anchor;
                }
                return @"ANCHOR";
            }
            set
            {
                _anchor = value;
                RaisePropertyChanged("Anchor");
            }
        }

        /// <summary>
        /// A blank translation shows "Pattern Type". The stored value is returned verbatim,
        /// including any leading or trailing spaces it contains.
        /// </summary>
        public string PatternType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_patternType))
                {
                    return _patternType;
                }
                return @"Pattern Type";
            }
            set
            {
                _patternType = value;
                RaisePropertyChanged("PatternType");
            }
        }

        /// <summary>
        /// Falls back to "Edit Layout". This is independent of EditButtonText, so the layout label
        /// and the edit button caption can be translated separately.
        /// </summary>
        public string EditLayout
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_editLayout))
                {
                    return _editLayout;
                }
                return @"Edit Layout";
            }
            set
            {
                _editLayout = value;
                RaisePropertyChanged("EditLayout");
            }
        }

        /// <summary>
        /// Despite its name, this is a string label and not a number. Its fallback is the word
        /// "Count". AnchorCount, CountRows and CountColumns are separate labels with their own
        /// fields.
        /// </summary>
        public string Count
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_count))
                {
                    return _count;
                }
                return @"Count";
            }
            set
            {
                _count = value;
                RaisePropertyChanged("Count");
            }
        }

        /// <summary>
        /// The upper-case fallback "DESIGN LOADS" is returned unchanged when no translation is
        /// stored.
        /// </summary>
        public string DesignLoads
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_designLoads))
                {
                    return _designLoads;
                }
                return @"DESIGN LOADS";
            }
            set
            {
                _designLoads = value;
                RaisePropertyChanged("DesignLoads");
            }
        }

        /// <summary>
        /// Falls back to "Load Combination". CombinationSet further down is a separate label.
        /// </summary>
        public string LoadCombination
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadCombination))
                {
                    return _loadCombination;
                }
                return @"Load Combination";
            }
            set
            {
                _loadCombination = value;
                RaisePropertyChanged("LoadCombination");
            }
        }

        /// <summary>
        /// Falls back to "Load Wizard" when the field holds nothing but whitespace.
        /// </summary>
        public string LoadWizard
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadWizard))
                {
                    return _loadWizard;
                }
                return @"Load Wizard";
            }
            set
            {
                _loadWizard = value;
                RaisePropertyChanged("LoadWizard");
            }
        }

        /// <summary>
        /// The upper-case fallback "OPEN" matches the capitalized style of the other button
        /// captions in this file, such as "EDIT" and "GENERATE".
        /// </summary>
        public string OpenButtonText
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_openButtonText))
                {
                    return _openButtonText;
                }
                return @"OPEN";
            }
            set
            {
                _openButtonText = value;
                RaisePropertyChanged("OpenButtonText");
            }
        }

        /// <summary>
        /// The fallback keeps "ASD" exactly as written. The getter inserts no expansion or unit
        /// text.
        /// </summary>
        public string ResultsinASD
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_resultsinASD))
                {
                    return _resultsinASD;
                }
                return @"Results in ASD";
            }
            set
            {
                _resultsinASD = value;
                RaisePropertyChanged("ResultsinASD");
            }
        }

        /// <summary>
        /// Falls back to "RESULTANT LOADS" in capitals, like the "DESIGN LOADS" label.
        /// </summary>
        public string ResultantLoads
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_resultantLoads))
                {
                    return _resultantLoads;
                }
                return @"RESULTANT LOADS";
            }
            set
            {
                _resultantLoads = value;
                RaisePropertyChanged("ResultantLoads");
            }
        }

        /// <summary>
        /// The six force and moment labels that follow are declared in Z, X, Y order. That order
        /// has no effect on behaviour, because each property reads and notifies only its own field
        /// and name.
        /// </summary>
        public string ForceZAxis
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_forceZAxis))
                {
                    return _forceZAxis;
                }
                return @"Force Z Axis";
            }
            set
            {
                _forceZAxis = value;
                RaisePropertyChanged("ForceZAxis");
            }
        }

        /// <summary>
        /// Falls back to "Force X Axis". Its notification name "ForceXAxis" matches the property,
        /// so bound views refresh when it is set.
        /// </summary>
        public string ForceXAxis
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_forceXAxis))
                {
                    return _forceXAxis;
                }
                return @"Force X Axis";
            }
            set
            {
                _forceXAxis = value;
                RaisePropertyChanged("ForceXAxis");
            }
        }

        /// <summary>
        /// Falls back to "Force Y Axis" when no usable translation is stored.
        /// </summary>
        public string ForceYAxis
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_forceYAxis))
                {
                    return _forceYAxis;
                }
                return @"Force Y Axis";
            }
            set
            {
                _forceYAxis = value;
                RaisePropertyChanged("ForceYAxis");
            }
        }

        /// <summary>
        /// The moment labels follow the same pattern as the force labels. This one falls back to
        /// "Moment Z Axis".
        /// </summary>
        public string MomentZAxis
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_momentZAxis))
                {
                    return _momentZAxis;
                }
                return @"Moment Z Axis";
            }
            set
            {
                _momentZAxis = value;
                RaisePropertyChanged("MomentZAxis");
            }
        }

        /// <summary>
        /// Falls back to "Moment X Axis". A whitespace-only translation gives the fallback, not
        /// blank text.
        /// </summary>
        public string MomentXAxis
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_momentXAxis))
                {
                    return _momentXAxis;
                }
                return @"Moment X Axis";
            }
            set
            {
                _momentXAxis = value;
                RaisePropertyChanged("MomentXAxis");
            }
        }

        /// <summary>
        /// Falls back to "Moment Y Axis". It is the last of the six axis labels, and each one is
        /// set independently.
        /// </summary>
        public string MomentYAxis
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_momentYAxis))
                {
                    return _momentYAxis;
                }
                return @"Moment Y Axis";
            }
            set
            {
                _momentYAxis = value;
                RaisePropertyChanged("MomentYAxis");
            }
        }

        /// <summary>
        /// Falls back to "Combination Set". It is unrelated to LoadCombination's field.
        /// </summary>
        public string CombinationSet
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_combinationSet))
                {
                    return _combinationSet;
                }
                return @"Combination Set";
            }
            set
            {
                _combinationSet = value;
                RaisePropertyChanged("CombinationSet");
            }
        }

        /// <summary>
        /// The text is recomputed on every read from the current design unit. Imperial gives "lbs"
        /// and any other unit value gives "kN". For example, switching CurrentDesignUnit away from
        /// Imperial makes the next read return "kN", but a bound view sees it only after a
        /// PropertyChanged for "Unitlbs" is raised.
        /// </summary>
        public string Unitlbs
        {
            get
            {
                // CurrentDesignUnit is compared as an int, so the enum member is cast first. A
                // unit number that matches no enum member still falls through to the metric text.
                if (Shared.Globals.Default.CurrentDesignUnit == (int)Shared.Globals.Unit.Imperial)
                {
                    return @"lbs";
                }
                return "kN";
            }
            set
            {
                _unitlbs = value;
                RaisePropertyChanged("Unitlbs");
            }
        }

        /// <summary>
        /// Uses the same unit test as Unitlbs. It differs only outside Imperial, where it gives
        /// "kg" instead of "kN".
        /// </summary>
        public string Unitlbs_Eq_Wt
        {
            get
            {
                if (Shared.Globals.Default.CurrentDesignUnit == (int)Shared.Globals.Unit.Imperial)
                {
                    return @"lbs";
                }
                return "kg";
            }
            set
            {
                _unitlbs_eq_wt = value;
                RaisePropertyChanged("Unitlbs_Eq_Wt");
            }
        }

        /// <summary>
        /// Singular form of Unitlbs: Imperial gives "lb" and any other unit gives "kN".
        /// </summary>
        public string Unitlb
        {
            get
            {
                if (Shared.Globals.Default.CurrentDesignUnit == (int)Shared.Globals.Unit.Imperial)
                {
                    return @"lb";
                }
                return "kN";
            }
            set
            {
                _unitlb = value;
                RaisePropertyChanged("Unitlb");
            }
        }

        /// <summary>
        /// Outside Imperial this returns an empty string rather than a metric unit, so a label
        /// bound to it shows no unit text.
        /// </summary>
        public string UnitlbTODM
        {
            get
            {
                if (Shared.Globals.Default.CurrentDesignUnit == (int)Shared.Globals.Unit.Imperial)
                {
                    return @"lb";
                }
                return "";
            }
            set
            {
                _unitlbTODM = value;
                RaisePropertyChanged("UnitlbTODM");
            }
        }

        /// <summary>
        /// Under Imperial the text is "in-lbs", whatever the property name suggests. Any other unit
        /// gives "kNm".
        /// </summary>
        public string Unitftlbs
        {
            get
            {
                if (Shared.Globals.Default.CurrentDesignUnit == (int)Shared.Globals.Unit.Imperial)
                {
                    return @"in-lbs";
                }
                return "kNm";
            }
            set
            {
                _unitftlbs = value;
                RaisePropertyChanged("Unitftlbs");
            }
        }

        /// <summary>
        /// Imperial gives "lbf" and any other unit gives "kN", so outside Imperial it matches
        /// Unitlbs and Unitlb.
        /// </summary>
        public string Unitlbf
        {
            get
            {
                if (Shared.Globals.Default.CurrentDesignUnit == (int)Shared.Globals.Unit.Imperial)
                {
                    return @"lbf";
                }
                return "kN";
            }
            set
            {
                _unitlbf = value;
                RaisePropertyChanged("Unitlbf");
            }
        }

        /// <summary>
        /// The upper-case fallback "LOADING FACTORS" is used when nothing non-blank is stored.
        /// </summary>
        public string LoadingFactors
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadingFactors))
                {
                    return _loadingFactors;
                }
                return @"LOADING FACTORS";
            }
            set
            {
                _loadingFactors = value;
                RaisePropertyChanged("LoadingFactors");
            }
        }

        /// <summary>
        /// Go by the returned text, not the name: the fallback is "Seismic Design", not a word
        /// about load state.
        /// </summary>
        public string LoadState
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadState))
                {
                    return _loadState;
                }
                return @"Seismic Design";
            }
            set
            {
                _loadState = value;
                RaisePropertyChanged("LoadState");
            }
        }

        /// <summary>
        /// Holds no text of its own. For design method value 3 or 38 it returns
        /// SeismicConditionCEN, and for any other value SeismicConditionACI, each with its own
        /// fallback. With nothing translated, method 38 reads "Seismic Condition" and method 1
        /// reads "Seismic Condition (N)".
        /// </summary>
        public string SeismicConditionN
        {
            get
            {
                // Only these two method values select the CEN text. Every other value, including
                // 0, takes the ACI branch below.
                if (Shared.Globals.Default.CurrentDesignMethodValue == 3 || Shared.Globals.Default.CurrentDesignMethodValue == 38)
                {
                    return SeismicConditionCEN;
                }
                else
                {
                    return SeismicConditionACI;
                }
            }
            set
            {
                // In both branches, only the assignment sits inside the inequality test.
                // RaisePropertyChanged("SeismicConditionN") therefore runs on every set, even when
                // the value equals the stored one.
                if (Shared.Globals.Default.CurrentDesignMethodValue == 3 || Shared.Globals.Default.CurrentDesignMethodValue == 38)
                {
                    if (value != _seismicConditionN)
                    {
                        _seismicConditionN = value;
                    }
                    RaisePropertyChanged("SeismicConditionN");
                }
                else
                {
                    if (value != _seismicConditionN)
                    {
                        _seismicConditionN = value;
                    }
                    RaisePropertyChanged("SeismicConditionN");
                }
            }
        }

        /// <summary>
        /// This text is also reached through SeismicConditionN. Its setter passes only the name
        /// "SeismicConditionCEN", not "SeismicConditionN".
        /// </summary>
        public string SeismicConditionCEN
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_seismicConditionCEN))
                {
                    return _seismicConditionCEN;
                }
                return @"Seismic Condition";
            }
            set
            {
                _seismicConditionCEN = value;
                RaisePropertyChanged("SeismicConditionCEN");
            }
        }

        /// <summary>
        /// This is the text SeismicConditionN shows for every design method other than 3 and 38. It
        /// falls back to "Seismic Condition (N)", and its setter likewise raises only its own name.
        /// </summary>
        public string SeismicConditionACI
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_seismicConditionACI))
                {
                    return _seismicConditionACI;
                }
                return @"Seismic Condition (N)";
            }
            set
            {
                _seismicConditionACI = value;
                RaisePropertyChanged("SeismicConditionACI");
            }
        }

        /// <summary>
        /// Builds a new two-element array on each read from the design method value. Values 3 or 38
        /// give "α" and "sus"; any other value gives "Sustained Load(N)" and an empty second
        /// element. Both shapes have length 2, so a view can index 0 and 1 without checking the
        /// length.
        /// </summary>
        public string[] SustainedLoadN
        {
            get
            {
                if (Shared.Globals.Default.CurrentDesignMethodValue == 3 || Shared.Globals.Default.CurrentDesignMethodValue == 38)
                {
                    return new string[] { "α", "sus" };
                }
                else
                {
                    return new string[] { "Sustained Load(N)", String.Empty };
                }
            }
            set
            {
                // For arrays, != compares references, not contents. An array with equal elements
                // but a different instance is still assigned, and the notification is raised
                // either way.
                if (value != _sustainedLoadN)
                {
                    _sustainedLoadN = value;
                }
                RaisePropertyChanged("SustainedLoadN");
            }
        }

        /// <summary>
        /// Unlike the N label, this one has no design-method switch. It uses its own field or the
        /// fallback "Seismic Condition (V)" under every method.
        /// </summary>
        public string SeismicConditionV
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_seismicConditionV))
                {
                    return _seismicConditionV;
                }
                return @"Seismic Condition (V)";
            }
            set
            {
                _seismicConditionV = value;
                RaisePropertyChanged("SeismicConditionV");
            }
        }

        /// <summary>
        /// Falls back to "Load Reversal (X)". Its Y counterpart below has its own field.
        /// </summary>
        public string LoadReversalX
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadReversalX))
                {
                    return _loadReversalX;
                }
                return @"Load Reversal (X)";
            }
            set
            {
                _loadReversalX = value;
                RaisePropertyChanged("LoadReversalX");
            }
        }

        /// <summary>
        /// Falls back to "Load Reversal (Y)" when the stored text is blank.
        /// </summary>
        public string LoadReversalY
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadReversalY))
                {
                    return _loadReversalY;
                }
                return @"Load Reversal (Y)";
            }
            set
            {
                _loadReversalY = value;
                RaisePropertyChanged("LoadReversalY");
            }
        }

        /// <summary>
        /// Unlike the unit labels above, the "%" fallback does not depend on the design unit, and a
        /// stored translation replaces it.
        /// </summary>
        public string UnitPercentage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_unitPercentage))
                {
                    return _unitPercentage;
                }
                return @"%";
            }
            set
            {
                _unitPercentage = value;
                RaisePropertyChanged("UnitPercentage");
            }
        }

        /// <summary>
        /// Falls back to "Short Term Loading". It is independent of the sustained-load texts, which
        /// are chosen by design method.
        /// </summary>
        public string ShortTermLoading
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_shortTermLoading))
                {
                    return _shortTermLoading;
                }
                return @"Short Term Loading";
            }
            set
            {
                _shortTermLoading = value;
                RaisePropertyChanged("ShortTermLoading");
            }
        }

        /// <summary>
        /// Falls back to "Torqued Anchor" when no non-blank translation is stored.
        /// </summary>
        public string TorquedAnchor
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_torquedAnchor))
                {
                    return _torquedAnchor;
                }
                return @"Torqued Anchor";
            }
            set
            {
                _torquedAnchor = value;
                RaisePropertyChanged("TorquedAnchor");
            }
        }

        /// <summary>
        /// The property and notification name keep the spelling BaseCondtion, while the fallback
        /// reads "Base Condition". Bindings must use the property's spelling.
        /// </summary>
        public string BaseCondtion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_baseCondtion))
                {
                    return _baseCondtion;
                }
                return @"Base Condition";
            }
            set
            {
                _baseCondtion = value;
                RaisePropertyChanged("BaseCondtion");
            }
        }

        /// <summary>
        /// Falls back to "Cover - Base". The edge variant below uses the same dash style.
        /// </summary>
        public string CoverBase
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_coverBase))
                {
                    return _coverBase;
                }
                return @"Cover - Base";
            }
            set
            {
                _coverBase = value;
                RaisePropertyChanged("CoverBase");
            }
        }

        /// <summary>
        /// Falls back to "Cover - Edge". Its field is separate from the base-cover label.
        /// </summary>
        public string CoverEdge
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_coverEdge))
                {
                    return _coverEdge;
                }
                return @"Cover - Edge";
            }
            set
            {
                _coverEdge = value;
                RaisePropertyChanged("CoverEdge");
            }
        }

        /// <summary>
        /// Like the other unit labels, this reads the current design unit on each call. Imperial
        /// gives "inch" and any other value gives "mm".
        /// </summary>
        public string InchMeasurement
        {
            get
            {
                if (Shared.Globals.Default.CurrentDesignUnit == (int)Shared.Globals.Unit.Imperial)
                {
                    return @"inch";
                }
                return @"mm";
            }
            set
            {
                _inchMeasurement = value;
                RaisePropertyChanged("InchMeasurement");
            }
        }

        /// <summary>
        /// Falls back to "Displacement(N)", with no space before the bracket, unlike "Seismic
        /// Condition (N)".
        /// </summary>
        public string DisplacementN
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_displacementN))
                {
                    return _displacementN;
                }
                return @"Displacement(N)";
            }
            set
            {
                _displacementN = value;
                RaisePropertyChanged("DisplacementN");
            }
        }

        /// <summary>
        /// Falls back to "Displacement(V)" and changes independently of DisplacementN.
        /// </summary>
        public string DisplacementV
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_displacementV))
                {
                    return _displacementV;
                }
                return @"Displacement(V)";
            }
            set
            {
                _displacementV = value;
                RaisePropertyChanged("DisplacementV");
            }
        }

        /// <summary>
        /// Falls back to "Filled Holes" when the field is null or whitespace-only.
        /// </summary>
        public string FilledHoles
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_filledHoles))
                {
                    return _filledHoles;
                }
                return @"Filled Holes";
            }
            set
            {
                _filledHoles = value;
                RaisePropertyChanged("FilledHoles");
            }
        }

        /// <summary>
        /// Falls back to "Side Count". This is a separate label from Count and AnchorCount.
        /// </summary>
        public string SideCount
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_sideCount))
                {
                    return _sideCount;
                }
                return @"Side Count";
            }
            set
            {
                _sideCount = value;
                RaisePropertyChanged("SideCount");
            }
        }

        /// <summary>
        /// Falls back to "Side Length" when nothing usable is stored.
        /// </summary>
        public string SideLength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_sideLength))
                {
                    return _sideLength;
                }
                return @"Side Length";
            }
            set
            {
                _sideLength = value;
                RaisePropertyChanged("SideLength");
            }
        }

        /// <summary>
        /// Falls back to "GENERATE". CircularGenerateButton has the same default but its own field,
        /// so the two buttons can be translated differently.
        /// </summary>
        public string GenerateButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_generateButton))
                {
                    return _generateButton;
                }
                return @"GENERATE";
            }
            set
            {
                _generateButton = value;
                RaisePropertyChanged("GenerateButton");
            }
        }

        /// <summary>
        /// This is one of three cancel captions, alongside CircularCancelButton and RotateCancel,
        /// that all default to "CANCEL". Setting this one leaves the other two unchanged.
        /// </summary>
        public string CancelButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cancelButton))
                {
                    return _cancelButton;
                }
                return @"CANCEL";
            }
            set
            {
                _cancelButton = value;
                RaisePropertyChanged("CancelButton");
            }
        }

        /// <summary>
        /// Falls back to "Radius". PatternRadius is a separate label with its own field and
        /// default.
        /// </summary>
        public string Radius
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_radius))
                {
                    return _radius;
                }
                return @"Radius";
            }
            set
            {
                _radius = value;
                RaisePropertyChanged("Radius");
            }
        }

        /// <summary>
        /// Shares the "GENERATE" default with GenerateButton but raises "CircularGenerateButton",
        /// so only views bound to this property refresh when it is set.
        /// </summary>
        public string CircularGenerateButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_circularGenerateButton))
                {
                    return _circularGenerateButton;
                }
                return @"GENERATE";
            }
            set
            {
                _circularGenerateButton = value;
                RaisePropertyChanged("CircularGenerateButton");
            }
        }

        /// <summary>
        /// Defaults to "CANCEL" like CancelButton, but is stored and notified separately.
        /// </summary>
        public string CircularCancelButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_circularCancelButton))
                {
                    return _circularCancelButton;
                }
                return @"CANCEL";
            }
            set
            {
                _circularCancelButton = value;
                RaisePropertyChanged("CircularCancelButton");
            }
        }

        /// <summary>
        /// Falls back to "Rotation Angle". This is distinct from the shorter Rotation label.
        /// </summary>
        public string RotationAngle
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_rotationAngle))
                {
                    return _rotationAngle;
                }
                return @"Rotation Angle";
            }
            set
            {
                _rotationAngle = value;
                RaisePropertyChanged("RotationAngle");
            }
        }

        /// <summary>
        /// Falls back to "Rotation Direction" when the stored text is blank.
        /// </summary>
        public string RotationDirection
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_rotationDirection))
                {
                    return _rotationDirection;
                }
                return @"Rotation Direction";
            }
            set
            {
                _rotationDirection = value;
                RaisePropertyChanged("RotationDirection");
            }
        }

        /// <summary>
        /// Unlike InchMeasurement, the degree unit does not depend on the design unit. The result
        /// is the stored translation or "deg".
        /// </summary>
        public string DegMeasurement
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_degMeasurement))
                {
                    return _degMeasurement;
                }
                return @"deg";
            }
            set
            {
                _degMeasurement = value;
                RaisePropertyChanged("DegMeasurement");
            }
        }

        /// <summary>
        /// The upper-case fallback "ROTATE" is used when nothing is stored.
        /// </summary>
        public string RotateButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_rotateButton))
                {
                    return _rotateButton;
                }
                return @"ROTATE";
            }
            set
            {
                _rotateButton = value;
                RaisePropertyChanged("RotateButton");
            }
        }

        /// <summary>
        /// A third "CANCEL" caption, kept apart from the generate-dialog cancel captions by its own
        /// field.
        /// </summary>
        public string RotateCancel
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_rotateCancel))
                {
                    return _rotateCancel;
                }
                return @"CANCEL";
            }
            set
            {
                _rotateCancel = value;
                RaisePropertyChanged("RotateCancel");
            }
        }

        /// <summary>
        /// Falls back to "Count - Rows". The columns label below follows the same dash format.
        /// </summary>
        public string CountRows
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_countRows))
                {
                    return _countRows;
                }
                return @"Count - Rows";
            }
            set
            {
                _countRows = value;
                RaisePropertyChanged("CountRows");
            }
        }

        /// <summary>
        /// Falls back to "Count - Columns" when the field is blank.
        /// </summary>
        public string CountColumns
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_countColumns))
                {
                    return _countColumns;
                }
                return @"Count - Columns";
            }
            set
            {
                _countColumns = value;
                RaisePropertyChanged("CountColumns");
            }
        }

        /// <summary>
        /// Falls back to "Spacing - Rows". Spacing and count labels are set independently.
        /// </summary>
        public string SpacingRows
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_spacingRows))
                {
                    return _spacingRows;
                }
                return @"Spacing - Rows";
            }
            set
            {
                _spacingRows = value;
                RaisePropertyChanged("SpacingRows");
            }
        }

        /// <summary>
        /// Falls back to "Spacing - Columns".
        /// </summary>
        public string SpacingColumns
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_spacingColumns))
                {
                    return _spacingColumns;
                }
                return @"Spacing - Columns";
            }
            set
            {
                _spacingColumns = value;
                RaisePropertyChanged("SpacingColumns");
            }
        }

        /// <summary>
        /// The property name is spelled "Eccentricty" while the fallback reads "Pattern
        /// Eccentricity X". The notification literal repeats the property's spelling, which is what
        /// bindings match.
        /// </summary>
        public string PatternEccentrictyX
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_patternEccentrictyX))
                {
                    return _patternEccentrictyX;
                }
                return @"Pattern Eccentricity X";
            }
            set
            {
                _patternEccentrictyX = value;
                RaisePropertyChanged("PatternEccentrictyX");
            }
        }

        /// <summary>
        /// Same spelling rule as the X variant. The fallback is "Pattern Eccentricity Y".
        /// </summary>
        public string PatternEccentrictyY
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_patternEccentrictyY))
                {
                    return _patternEccentrictyY;
                }
                return @"Pattern Eccentricity Y";
            }
            set
            {
                _patternEccentrictyY = value;
                RaisePropertyChanged("PatternEccentrictyY");
            }
        }

        /// <summary>
        /// Falls back to "Exclude Corners" when no translation is stored.
        /// </summary>
        public string ExcludeCorners
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_excludeCorners))
                {
                    return _excludeCorners;
                }
                return @"Exclude Corners";
            }
            set
            {
                _excludeCorners = value;
                RaisePropertyChanged("ExcludeCorners");
            }
        }

        /// <summary>
        /// Falls back to "Shell Pattern" when the stored text is null or whitespace-only.
        /// </summary>
        public string ShellPattern
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_shellPattern))
                {
                    return _shellPattern;
                }
                return @"Shell Pattern";
            }
            set
            {
                _shellPattern = value;
                RaisePropertyChanged("ShellPattern");
            }
        }

        /// <summary>
        /// Together with Off, this supplies the captions for a two-state control. The fallbacks are
        /// "ON" and "OFF", each stored separately.
        /// </summary>
        public string On
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_on))
                {
                    return _on;
                }
                return @"ON";
            }
            set
            {
                _on = value;
                RaisePropertyChanged("On");
            }
        }

        /// <summary>
        /// Falls back to "OFF". It is translated independently of On.
        /// </summary>
        public string Off
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_off))
                {
                    return _off;
                }
                return @"OFF";
            }
            set
            {
                _off = value;
                RaisePropertyChanged("Off");
            }
        }

        /// <summary>
        /// Falls back to "Anchor Count". This is a separate label from Count and SideCount.
        /// </summary>
        public string AnchorCount
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchorCount))
                {
                    return _anchorCount;
                }
                return @"Anchor Count";
            }
            set
            {
                _anchorCount = value;
                RaisePropertyChanged("AnchorCount");
            }
        }

        /// <summary>
        /// Falls back to "Pattern Radius". It does not share a field with Radius.
        /// </summary>
        public string PatternRadius
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_patternRadius))
                {
                    return _patternRadius;
                }
                return @"Pattern Radius";
            }
            set
            {
                _patternRadius = value;
                RaisePropertyChanged("PatternRadius");
            }
        }

        /// <summary>
        /// From here to the end, each setter puts only the assignment inside an inequality test and
        /// calls RaisePropertyChanged outside it. Listeners are notified on every set, including
        /// one that repeats the current text.
        /// </summary>
        public string UserDefined
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_userDefined))
                {
                    return _userDefined;
                }
                return @"User Defined";
            }
            set
            {
                // For strings, != compares contents. An equal string skips only the store, which
                // would leave the field unchanged anyway. A null compared with null also counts as
                // equal.
                if (value != _userDefined)
                {
                    _userDefined = value;
                }
                RaisePropertyChanged("UserDefined");
            }
        }

        /// <summary>
        /// Falls back to "Show Valid Only" when no usable translation is stored.
        /// </summary>
        public string ShowValidOnly
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_showValidOnly))
                {
                    return _showValidOnly;
                }
                return @"Show Valid Only";
            }
            set
            {
                if (value != _showValidOnly)
                {
                    _showValidOnly = value;
                }
                RaisePropertyChanged("ShowValidOnly");
            }
        }

        /// <summary>
        /// Falls back to "Application". Its notification is raised on every set, as described for
        /// UserDefined.
        /// </summary>
        public string Application
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_application))
                {
                    return _application;
                }
                return @"Application";
            }
            set
            {
                if (value != _application)
                {
                    _application = value;
                }
                RaisePropertyChanged("Application");
            }
        }

        /// <summary>
        /// Falls back to "Product Categories" when the stored text is blank.
        /// </summary>
        public string ProductCategories
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_productCategories))
                {
                    return _productCategories;
                }
                return @"Product Categories";
            }
            set
            {
                if (value != _productCategories)
                {
                    _productCategories = value;
                }
                RaisePropertyChanged("ProductCategories");
            }
        }

        /// <summary>
        /// Falls back to "Group" when nothing non-blank is stored.
        /// </summary>
        public string Group
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_group))
                {
                    return _group;
                }
                return @"Group";
            }
            set
            {
                if (value != _group)
                {
                    _group = value;
                }
                RaisePropertyChanged("Group");
            }
        }

        /// <summary>
        /// Falls back to "Product Ratings".
        /// </summary>
        public string ProductRatings
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_productRatings))
                {
                    return _productRatings;
                }
                return @"Product Ratings";
            }
            set
            {
                if (value != _productRatings)
                {
                    _productRatings = value;
                }
                RaisePropertyChanged("ProductRatings");
            }
        }

        /// <summary>
        /// The two approval labels are numbered only in their fallback text, "Approval 1" and
        /// "Approval 2". Each has its own field.
        /// </summary>
        public string Approval1
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_approval1))
                {
                    return _approval1;
                }
                return @"Approval 1";
            }
            set
            {
                if (value != _approval1)
                {
                    _approval1 = value;
                }
                RaisePropertyChanged("Approval1");
            }
        }

        /// <summary>
        /// Falls back to "Approval 2". It is set independently of Approval1.
        /// </summary>
        public string Approval2
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_approval2))
                {
                    return _approval2;
                }
                return @"Approval 2";
            }
            set
            {
                if (value != _approval2)
                {
                    _approval2 = value;
                }
                RaisePropertyChanged("Approval2");
            }
        }

        /// <summary>
        /// Falls back to "Style" when the stored text is null or whitespace-only.
        /// </summary>
        public string Style
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_style))
                {
                    return _style;
                }
                return @"Style";
            }
            set
            {
                if (value != _style)
                {
                    _style = value;
                }
                RaisePropertyChanged("Style");
            }
        }

        /// <summary>
        /// Falls back to "Product Attributes".
        /// </summary>
        public string ProductAttributes
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_productAttributes))
                {
                    return _productAttributes;
                }
                return @"Product Attributes";
            }
            set
            {
                if (value != _productAttributes)
                {
                    _productAttributes = value;
                }
                RaisePropertyChanged("ProductAttributes");
            }
        }

        /// <summary>
        /// The fallback is just "Material", shorter than the property name. Views show that shorter
        /// text unless a translation is assigned.
        /// </summary>
        public string AnchorMaterial
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchorMaterial))
                {
                    return _anchorMaterial;
                }
                return @"Material";
            }
            set
            {
                if (value != _anchorMaterial)
                {
                    _anchorMaterial = value;
                }
                RaisePropertyChanged("AnchorMaterial");
            }
        }

        /// <summary>
        /// Falls back to "Product Sizing".
        /// </summary>
        public string ProductSizing
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_productSizing))
                {
                    return _productSizing;
                }
                return @"Product Sizing";
            }
            set
            {
                if (value != _productSizing)
                {
                    _productSizing = value;
                }
                RaisePropertyChanged("ProductSizing");
            }
        }

        /// <summary>
        /// Falls back to the bare word "Minimum". The property name adds "Anchor" but the text does
        /// not.
        /// </summary>
        public string AnchorMinimum
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchorMinimum))
                {
                    return _anchorMinimum;
                }
                return @"Minimum";
            }
            set
            {
                if (value != _anchorMinimum)
                {
                    _anchorMinimum = value;
                }
                RaisePropertyChanged("AnchorMinimum");
            }
        }

        /// <summary>
        /// Falls back to the bare word "Maximum", paired with AnchorMinimum.
        /// </summary>
        public string AnchorMaximum
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchorMaximum))
                {
                    return _anchorMaximum;
                }
                return @"Maximum";
            }
            set
            {
                if (value != _anchorMaximum)
                {
                    _anchorMaximum = value;
                }
                RaisePropertyChanged("AnchorMaximum");
            }
        }

        /// <summary>
        /// Falls back to "Diameter" when nothing usable is stored.
        /// </summary>
        public string Diameter
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_diameter))
                {
                    return _diameter;
                }
                return @"Diameter";
            }
            set
            {
                if (value != _diameter)
                {
                    _diameter = value;
                }
                RaisePropertyChanged("Diameter");
            }
        }

        /// <summary>
        /// Falls back to "Embedment".
        /// </summary>
        public string Embedment
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_embedment))
                {
                    return _embedment;
                }
                return @"Embedment";
            }
            set
            {
                if (value != _embedment)
                {
                    _embedment = value;
                }
                RaisePropertyChanged("Embedment");
            }
        }

        /// <summary>
        /// The upper-case fallback "RESET" is used when the field is blank.
        /// </summary>
        public string ResetButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_resetButton))
                {
                    return _resetButton;
                }
                return @"RESET";
            }
            set
            {
                if (value != _resetButton)
                {
                    _resetButton = value;
                }
                RaisePropertyChanged("ResetButton");
            }
        }

        /// <summary>
        /// The upper-case fallback "APPLY" is used when the field is blank.
        /// </summary>
        public string ApplyButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_applyButton))
                {
                    return _applyButton;
                }
                return @"APPLY";
            }
            set
            {
                if (value != _applyButton)
                {
                    _applyButton = value;
                }
                RaisePropertyChanged("ApplyButton");
            }
        }

        /// <summary>
        /// The fallback begins with a space and is returned as is. Only the stored field is tested
        /// for whitespace, not the fallback.
        /// </summary>
        public string CrashLine
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_crashLine))
                {
                    return _crashLine;
                }
                return @" tool has detected that the application has unexpectedly quit.";
            }
            set
            {
                if (value != _crashLine)
                {
                    _crashLine = value;
                }
                RaisePropertyChanged("CrashLine");
            }
        }

        /// <summary>
        /// The fallback is a whole paragraph held in one verbatim literal. A translation replaces
        /// it entirely, not sentence by sentence.
        /// </summary>
        public string PDACrashLineDefault
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pdacrashLineDefault))
                {
                    return _pdacrashLineDefault;
                }
                return @"It looks like the ANCHORPLAN STUDIO application crashed on your system. Please take a minute to describe the issue you are encountering in as much details as possible. Your submission will help us improve ANCHORPLAN STUDIO!";
            }
            set
            {
                if (value != _pdacrashLineDefault)
                {
                    _pdacrashLineDefault = value;
                }
                RaisePropertyChanged("PDACrashLineDefault");
            }
        }

        /// <summary>
        /// This longer crash message has its own field and is translated independently of CrashLine
        /// and PDACrashLineDefault.
        /// </summary>
        public string CrashLine1
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_crashLine1))
                {
                    return _crashLine1;
                }
                return @"Application has quit unexpectedly. We are sorry for the inconvenience and would appreciate a detailed description of the last actions you've taken before this problem occurred. A crash report has been generated we will use this crash report to investigate the problem for possible solutions.";
            }
            set
            {
                if (value != _crashLine1)
                {
                    _crashLine1 = value;
                }
                RaisePropertyChanged("CrashLine1");
            }
        }

        /// <summary>
        /// Falls back to "Please give us more details about the problem". This is separate from
        /// TellMore, whose default is shorter.
        /// </summary>
        public string TellMoreDefault
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_tellMoreDefault))
                {
                    return _tellMoreDefault;
                }
                return @"Please give us more details about the problem";
            }
            set
            {
                if (value != _tellMoreDefault)
                {
                    _tellMoreDefault = value;
                }
                RaisePropertyChanged("TellMoreDefault");
            }
        }

        /// <summary>
        /// Like CrashLine, the fallback " Please tell us more" starts with a space that is returned
        /// unchanged.
        /// </summary>
        public string TellMore
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_tellMore))
                {
                    return _tellMore;
                }
                return @" Please tell us more";
            }
            set
            {
                if (value != _tellMore)
                {
                    _tellMore = value;
                }
                RaisePropertyChanged("TellMore");
            }
        }

        /// <summary>
        /// Falls back to "Program Details and System Configuration".
        /// </summary>
        public string PGDetailsConfig
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pgDetailsConfig))
                {
                    return _pgDetailsConfig;
                }
                return @"Program Details and System Configuration";
            }
            set
            {
                if (value != _pgDetailsConfig)
                {
                    _pgDetailsConfig = value;
                }
                RaisePropertyChanged("PGDetailsConfig");
            }
        }

        /// <summary>
        /// The fallback text also starts with a space. A translation supplied here replaces it
        /// exactly as given.
        /// </summary>
        public string CrashCheck
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_crashCheck))
                {
                    return _crashCheck;
                }
                return @" Always send crash reports automatically.";
            }
            set
            {
                if (value != _crashCheck)
                {
                    _crashCheck = value;
                }
                RaisePropertyChanged("CrashCheck");
            }
        }

        /// <summary>
        /// Falls back to "DONT SEND", returned exactly as written.
        /// </summary>
        public string DontSendButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_dontSendButton))
                {
                    return _dontSendButton;
                }
                return @"DONT SEND";
            }
            set
            {
                if (value != _dontSendButton)
                {
                    _dontSendButton = value;
                }
                RaisePropertyChanged("DontSendButton");
            }
        }

        /// <summary>
        /// Falls back to "SEND REPORT". It is stored apart from DontSendButton, so each caption
        /// changes on its own.
        /// </summary>
        public string SendButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_sendButton))
                {
                    return _sendButton;
                }
                return @"SEND REPORT";
            }
            set
            {
                if (value != _sendButton)
                {
                    _sendButton = value;
                }
                RaisePropertyChanged("SendButton");
            }
        }

        /// <summary>
        /// Falls back to "REPORT A BUG" in capitals when no heading is stored.
        /// </summary>
        public string CrashHeading
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_crashHeading))
                {
                    return _crashHeading;
                }
                return @"REPORT A BUG";
            }
            set
            {
                if (value != _crashHeading)
                {
                    _crashHeading = value;
                }
                RaisePropertyChanged("CrashHeading");
            }
        }

        /// <summary>
        /// Falls back to "User Profile". UserSave below holds the button caption.
        /// </summary>
        public string UserProfile
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_userProfile))
                {
                    return _userProfile;
                }
                return @"User Profile";
            }
            set
            {
                if (value != _userProfile)
                {
                    _userProfile = value;
                }
                RaisePropertyChanged("UserProfile");
            }
        }

        /// <summary>
        /// Falls back to "SAVE PROFILE". Like every setter from UserDefined on, it raises its
        /// notification even when the text does not change.
        /// </summary>
        public string UserSave
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_userSave))
                {
                    return _userSave;
                }
                return @"SAVE PROFILE";
            }
            set
            {
                if (value != _userSave)
                {
                    _userSave = value;
                }
                RaisePropertyChanged("UserSave");
            }
        }
    }
}
