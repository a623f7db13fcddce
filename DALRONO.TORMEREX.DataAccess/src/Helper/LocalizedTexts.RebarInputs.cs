/*
 * Supplies the display texts for the rebar and anchor input screens, calculation summary, project
 * details, about box, navigation bar, result grid and disclaimer notes. Most properties return an
 * assigned translation, or a built-in English default when the backing field is null, empty or
 * whitespace only. The unit-dependent properties read Globals.Default.CurrentDesignUnit on every
 * get, so their text follows the current design unit without being reassigned. Each setter stores
 * the value and raises a change notification through RaisePropertyChanged, so bound controls can
 * refresh. No call order is needed: any property can be read before anything is assigned and still
 * yields usable text.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public partial class LocalizedTexts : INotifyPropertyChanged
    {
        #region Anchor Types

        /// <summary>
        /// Label for the wall thickness input. Assigning "   " or an empty string still shows "Wall
        /// Thickness", because the getter tests with IsNullOrWhiteSpace rather than a null check.
        /// </summary>
        public string WallThickness
        {
            get
            {
                // The default is returned but never written back to the field, so a later
                // assignment of real text takes effect at the next read.
                return string.IsNullOrWhiteSpace(_wallThickness) ? "Wall Thickness" : _wallThickness;
            }
            set
            {
                _wallThickness = value;
                // The notification is raised after the field is stored, so a handler that reads
                // WallThickness sees the new text and not the old one.
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Upper-case heading for the post-installed bar case. When neither this nor
        /// PostInstalledBarYNE is assigned, the two defaults differ only by a parenthetical suffix.
        /// </summary>
        public string PostInstalledBarYE
        {
            get
            {
                return string.IsNullOrWhiteSpace(_postInstalledBarYE) ? "POST INSTALLED BAR" : _postInstalledBarYE;
            }
            set
            {
                _postInstalledBarYE = value;
                RaisePropertyChanged();
            }
        }


        /// <summary>
        /// Counterpart of PostInstalledBarYE. Its default adds a parenthetical qualifier, and
        /// translators have to keep the two texts distinguishable themselves because nothing in the
        /// code enforces it.
        /// </summary>
        public string PostInstalledBarYNE
        {
            get
            {
                return string.IsNullOrWhiteSpace(_postInstalledBarYNE) ? "POST INSTALLED BAR (Yield Not Expected)" : _postInstalledBarYNE;
            }
            set
            {
                _postInstalledBarYNE = value;
                RaisePropertyChanged();
            }
        }
        #endregion
        #region Base Material Properties

        /// <summary>
        /// Upper-case section heading. The setter has no equality check, so assigning the same text
        /// again still raises a notification.
        /// </summary>
        public string BaseMaterialProperties
        {
            get
            {
                return string.IsNullOrWhiteSpace(_baseMaterialProperties) ? "BASE MATERIAL PROPERTIES" : _baseMaterialProperties;
            }
            set
            {               
                _baseMaterialProperties = value;
                RaisePropertyChanged();
                
            }
        }
        /// <summary>
        /// Field label whose default is the single word "Material".
        /// </summary>
        public string Material
        {
            get
            {
                return string.IsNullOrWhiteSpace(_material) ? "Material" : _material;
            }
            set
            {
                _material = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// The default is only the Greek letter λ. A translation can replace the symbol with a
        /// word, and anything that is not blank is returned unchanged.
        /// </summary>
        public string LambdaA
        {
            get
            {
                return string.IsNullOrWhiteSpace(_lambdaA) ? "λ" : _lambdaA;
            }
            set
            {
                _lambdaA = value;
                RaisePropertyChanged();
            }
        }
       
        /// <summary>
        /// Stress-unit label that depends on the design unit. The getter reads PSIImp or PSIMetric,
        /// so each side keeps its own default: in metric with PSIMetric unassigned the result is
        /// "MPa", and in imperial with PSIImp unassigned it is "psi".
        /// </summary>
        public string PSI
        {
          
            get
            {
                // The comparison is against Imperial only, so any other value of
                // CurrentDesignUnit, including one outside the known units, takes the metric
                // branch.
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                    return PSIImp;
                else
                    return PSIMetric;
            }
            // The text the getter returns comes from PSIImp and PSIMetric, so assign those two
            // properties to change what this property shows.
            set
            {
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                {

                    // String != compares by value in ordinal terms, so an assignment that differs
                    // only in letter case counts as a change.
                    if (value != _pSI)
                    {
                        _pSI = value;

                    }
                    // The event carries the literal name "PSI" and is raised on every assignment,
                    // even when the value equals the stored one. Renaming the property means
                    // editing this string too.
                    RaisePropertyChanged("PSI");
                }
                else
                {
                    if (value != _pSI)
                    {
                        _pSI = value;

                    }
                    RaisePropertyChanged("PSI");
                }
            }
        }
        /// <summary>
        /// Imperial stress-unit text that PSI reads. The default is "psi".
        /// </summary>
        public string PSIImp
        {
            get
            {
                return string.IsNullOrWhiteSpace(_pSIImp) ? "psi" : _pSIImp;
            }
            set
            {
                _pSIImp = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Metric stress-unit text that PSI reads. The default "MPa" differs from the "N/mm²" that
        /// UnitPSI returns in metric, so the two metric stress labels differ unless one is
        /// translated to match the other.
        /// </summary>
        public string PSIMetric
        {
            get
            {
                return string.IsNullOrWhiteSpace(_pSIMetric) ? "MPa" : _pSIMetric;
            }
            set
            {
                _pSIMetric = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Area-load unit label that follows the same pattern as PSI. In imperial it reads PSFImp
        /// (default "psf"), and in metric it reads PSFMetric (default "kN/m²").
        /// </summary>
        public string PSF
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                    return PSFImp;
                else
                    return PSFMetric;
            }
            set
            {
                // Both branches store into _psf the same way, so the current unit makes no
                // difference to what the setter does.
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                {

                    if (value != _psf)
                    {
                        _psf = value;

                    }
                    // The literal "PSF" must match the property name for bindings to react. It is
                    // raised whether or not the value changed.
                    RaisePropertyChanged("PSF");
                }
                else
                {
                    if (value != _psf)
                    {
                        _psf = value;

                    }
                    RaisePropertyChanged("PSF");
                }
            }

        }
        /// <summary>
        /// Imperial area-load text that PSF reads.
        /// </summary>
        public string PSFImp
        {
            get
            {
                return string.IsNullOrWhiteSpace(_psfImp) ? "psf" : _psfImp;
            }
            set
            {
                _psfImp = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Metric area-load text that PSF reads. The default uses the superscript character ² and
        /// not a caret.
        /// </summary>
        public string PSFMetric
        {
            get
            {
                return string.IsNullOrWhiteSpace(_psfMetric) ? "kN/m²" : _psfMetric;
            }
            set
            {
                _psfMetric = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Length-unit label whose result depends only on the current design unit, for example "m"
        /// in metric whatever was last assigned. It has no translatable default.
        /// </summary>
        public string FT 
        { 
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                    return "ft";
                else
                    return "m";
            }
            // The setter still stores the value and raises a notification, which lets bindings
            // re-query the getter.
            set
            {
                _ft = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Area counterpart of FT, returning "ft²" or "m²" from the design unit alone.
        /// </summary>
        public string FTMeasurement
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                    return "ft²";
                else
                    return "m²";
            }
            set
            {
                _ftMeasurement = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Speed-unit label returning "mph" in imperial and "m/s" for any other unit setting.
        /// </summary>
        public string MPH
        { 
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                    return "mph";
                else
                    return "m/s";
            }
            set
            {
                _mph = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Label with a plain English default. Blank assignments fall back to "State".
        /// </summary>
        public string State
        {
            get
            {
                return string.IsNullOrWhiteSpace(_state) ? "State" : _state;
            }
            set
            {
                _state = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Label text; blank values fall back to "Strength".
        /// </summary>
        public string Strength
        {
            get
            {
                return string.IsNullOrWhiteSpace(_strength) ? "Strength" : _strength;
            }
            set
            {
                _strength = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Temperature field label. The unit symbol that goes with it comes separately from
        /// Farenheit.
        /// </summary>
        public string MaterialTemp
        {
            get
            {
                return string.IsNullOrWhiteSpace(_materialTemp) ? "Material Temp" : _materialTemp;
            }
            set
            {
                _materialTemp = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Temperature-unit symbol chosen by design unit: FarenheitImp (default "°F") in imperial,
        /// and FarenheitMetric (default "°C") for any other unit.
        /// </summary>
        public string Farenheit
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                    return FarenheitImp;
                else
                    return FarenheitMetric;
            }
            set
            {
                // Both branches do the same store and notify, so the unit check here has no effect
                // on the setter's result.
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                {

                    if (value != _farenheit)
                    {
                        _farenheit = value;

                    }
                    // The literal matches the property's spelling "Farenheit". Renaming the
                    // property without editing this string means bindings on the new name are not
                    // notified.
                    RaisePropertyChanged("Farenheit");
                }
                else
                {
                    if (value != _farenheit)
                    {
                        _farenheit = value;

                    }
                    RaisePropertyChanged("Farenheit");
                }
            }
        }
       
        /// <summary>
        /// Imperial temperature symbol read by Farenheit.
        /// </summary>
        public string FarenheitImp
        {
            get
            {
                return string.IsNullOrWhiteSpace(_farenheitImp) ? "°F" : _farenheitImp;
            }
            set
            {
                _farenheitImp = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Metric temperature symbol read by Farenheit.
        /// </summary>
        public string FarenheitMetric
        {
            get
            {
                return string.IsNullOrWhiteSpace(_farenheitMetric) ? "°C" : _farenheitMetric;
            }
            set
            {
                _farenheitMetric = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Weight-unit label taken from the design unit. The metric literal begins with a space and
        /// the imperial one does not, so text joined directly to this value is spaced differently
        /// in the two unit systems.
        /// </summary>
        public string WeightMeasurement
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                    return "lbs";
                else
                    return " kG";
            }
            set
            {
                _weightMeasurement = value;
                RaisePropertyChanged();
            }
        }
        #endregion
        #region Anchor

        /// <summary>
        /// Sentence-case label, unlike the upper-case section headings around it.
        /// </summary>
        public string TieReinforcement
        {
            get
            {
                return string.IsNullOrWhiteSpace(_tieReinforcement) ? "Tie reinforcement" : _tieReinforcement;
            }
            set
            {
                _tieReinforcement = value;
                RaisePropertyChanged();

            }
        }
        /// <summary>
        /// Input label with a title-case default.
        /// </summary>
        public string DrillBitType
        {
            get
            {
                return string.IsNullOrWhiteSpace(_drillBitType) ? "Drill Bit Type" : _drillBitType;
            }
            set
            {
                _drillBitType = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// The default is upper case, in the style of the section headings, although it sits among
        /// the field labels.
        /// </summary>
        public string DrillingMethod
        {
            get
            {
                return string.IsNullOrWhiteSpace(_drillingMethod) ? "DRILLING METHOD" : _drillingMethod;
            }
            set
            {
                _drillingMethod = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Input label; blank values return "Hole Condition".
        /// </summary>
        public string HoleCondition
        {
            get
            {
                return string.IsNullOrWhiteSpace(_holeCondition) ? "Hole Condition" : _holeCondition;
            }
            set
            {
                _holeCondition = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Upper-case section heading for the anchor data block.
        /// </summary>
        public string AnchorProperties
        {
            get
            {
                return string.IsNullOrWhiteSpace(_anchorProperties) ? "ANCHOR PROPERTIES" : _anchorProperties;
            }
            set
            {
                _anchorProperties = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Adhesive temperature label, the counterpart of MaterialTemp.
        /// </summary>
        public string AdhesiveTemp
        {
            get
            {
                return string.IsNullOrWhiteSpace(_adhesiveTemp) ? "Adhesive Temp" : _adhesiveTemp;
            }
            set
            {
                _adhesiveTemp = value;
                RaisePropertyChanged();
            }
        }
        #endregion
        #region reinforcement

        /// <summary>
        /// Upper-case heading for the post-installed reinforcement section. ReinforcementCastIn is
        /// its cast-in counterpart.
        /// </summary>
        public string ReinPostInstalled
        {
            get
            {
                return string.IsNullOrWhiteSpace(_reinPostInstalled) ? "REINFORCEMENTS POST INSTALLED" : _reinPostInstalled;
            }
            set
            {
                _reinPostInstalled = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Input label; blank values return "Rebar Coating".
        /// </summary>
        public string RebarCoating
        {
            get
            {
                return string.IsNullOrWhiteSpace(_rebarCoating) ? "Rebar Coating" : _rebarCoating;
            }
            set
            {
                _rebarCoating = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Label whose setter checks for a change before storing.
        /// </summary>
        public string YieldExpected
        {
            get
            {
                return string.IsNullOrWhiteSpace(_yieldExpected) ? "Yield Expected" : _yieldExpected;
            }
            set
            {
                // The field is overwritten only when the value differs, but RaisePropertyChanged
                // below runs unconditionally, so subscribers are told even about repeated
                // identical assignments.
                if (value != _yieldExpected)
                {
                    _yieldExpected = value;

                }
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Label text; blank values fall back to "Location Factor".
        /// </summary>
        public string LocationFactor
        {
            get
            {
                return string.IsNullOrWhiteSpace(_locationFactor) ? "Location Factor" : _locationFactor;
            }
            set
            {
                _locationFactor = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Label text; blank values fall back to "Excess".
        /// </summary>
        public string Excess
        {
            get
            {
                return string.IsNullOrWhiteSpace(_excess) ? "Excess" : _excess;
            }
            set
            {
                _excess = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// The default ends in an equals sign with no trailing space, so text placed after it
        /// follows immediately: a value of 1.2 would read "As,req=1.2".
        /// </summary>
        public string AsReq
        {
            get
            {
                return string.IsNullOrWhiteSpace(_asReq) ? "As,req=" : _asReq;
            }
            set
            {
                _asReq = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Reinforcement-area unit label. In imperial it reads InchSquareMesurementImp (default
        /// "in²"), and otherwise InchSquareMesurementMetric (default "mm²").
        /// </summary>
        public string InchSquareMesurement
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                    return InchSquareMesurementImp;
                else
                    return InchSquareMesurementMetric;
            }
            set
            {
                // The imperial and metric branches both store into _inchSquareMesurement, so the
                // unit check does not change the setter's outcome.
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                {

                    if (value != _inchSquareMesurement)
                    {
                        _inchSquareMesurement = value;

                    }
                    // The event name keeps the property's spelling "Mesurement". It has to stay
                    // identical to the property name for bindings to refresh.
                    RaisePropertyChanged("InchSquareMesurement");
                }
                else
                {
                    if (value != _inchSquareMesurement)
                    {
                        _inchSquareMesurement = value;

                    }
                    RaisePropertyChanged("InchSquareMesurement");
                }
            }
        }
        /// <summary>
        /// Imperial area symbol read by InchSquareMesurement.
        /// </summary>
        public string InchSquareMesurementImp
        {
            get
            {
                return string.IsNullOrWhiteSpace(_inchSquareMesurementImp) ? "in²" : _inchSquareMesurementImp;
            }
            set
            {
                _inchSquareMesurementImp = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Metric area symbol read by InchSquareMesurement. Its backing field is spelled with a
        /// capital I, unlike the other fields.
        /// </summary>
        public string InchSquareMesurementMetric
        {
            get
            {
                return string.IsNullOrWhiteSpace(_InchSquareMesurementMetric) ? "mm²" : _InchSquareMesurementMetric;
            }
            set
            {
                _InchSquareMesurementMetric = value;
                RaisePropertyChanged();
            }
        }

        
        /// <summary>
        /// Provided-area prefix that pairs with AsReq and ends in "=" the same way.
        /// </summary>
        public string AsProv
        {
            get
            {
                return string.IsNullOrWhiteSpace(_asProv) ? "As,prov=" : _asProv;
            }
            set
            {
                _asProv = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Label text; blank values fall back to "Calculate Trans".
        /// </summary>
        public string CalculateTrans
        {
            get
            {
                return string.IsNullOrWhiteSpace(_calculateTrans) ? "Calculate Trans" : _calculateTrans;
            }
            set
            {
                _calculateTrans = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Prefix text ending in "=". The default keeps the leading capital, unlike the lower-case
        /// Str and Ntr that follow.
        /// </summary>
        public string Atr
        {
            get
            {
                return string.IsNullOrWhiteSpace(_atr) ? "Atr=" : _atr;
            }
            set
            {
                _atr = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Lower-case prefix text ending in "=", with no space before a following value.
        /// </summary>
        public string Str
        {
            get
            {
                return string.IsNullOrWhiteSpace(_str) ? "str=" : _str;
            }
            set
            {
                _str = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Lower-case prefix ending in "=", formatted like Str.
        /// </summary>
        public string Ntr
        {
            get
            {
                return string.IsNullOrWhiteSpace(_ntr) ? "ntr=" : _ntr;
            }
            set
            {
                _ntr = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Upper-case heading that is the cast-in counterpart of ReinPostInstalled.
        /// </summary>
        public string ReinforcementCastIn
        {
            get
            {
                return string.IsNullOrWhiteSpace(_reinforcementCastIn) ? "REINFORCEMENTS CAST IN" : _reinforcementCastIn;
            }
            set
            {
                _reinforcementCastIn = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Written as if/else, but it behaves like the ternary getters: null, empty or
        /// whitespace-only text gives "Reduced Torque".
        /// </summary>
        public string ReducedTorque
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_reducedTorque))
                {
                    return "Reduced Torque";
                }
                else
                {
                    return _reducedTorque;
                }
            }
            set
            {
                // Stores only on change, yet the notification below is raised either way.
                if (value != _reducedTorque) 
                {
                    _reducedTorque = value;
                }
                RaisePropertyChanged();

            }
        }
        /// <summary>
        /// Returns full unit words, "Inches" or "Millimeters", unlike the abbreviated symbols
        /// elsewhere. The result depends only on the design unit.
        /// </summary>
        public string InchesMeasurement
        {
            get
            {
                return (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial ? "Inches" : "Millimeters");
            }
            set
            {
                _inchesMeasurement = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// The default combines a script-ℓ symbol with a descriptive phrase, separated by a comma.
        /// </summary>
        public string LeDrillingLength
        {
            get
            {
                return string.IsNullOrWhiteSpace(_leDrillingLength) ? "ℓdrill, Drilling Length" : _leDrillingLength;
            }
            set
            {
                _leDrillingLength = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Same symbol-comma-phrase form as LeDrillingLength. The property and field names keep
        /// their spelling "Developemnt".
        /// </summary>
        public string LdBarDevelopemntLength
        {
            get
            {
                return string.IsNullOrWhiteSpace(_ldBarDevelopemntLength) ? "ℓd, Bar Development Length" : _ldBarDevelopemntLength;
            }
            set
            {
                _ldBarDevelopemntLength = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Going by the code, the default reads "Adhesive Anchors" and not the wording of the
        /// property name, so screens bound here show the adhesive wording.
        /// </summary>
        public string ChemicalAnchors
        {
            get
            {
                return string.IsNullOrWhiteSpace(_chemicalAnchors) ? "Adhesive Anchors" : _chemicalAnchors;
            }
            set
            {
                _chemicalAnchors = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Anchor-category label with a title-case default.
        /// </summary>
        public string CastInPlaceAnchors
        {
            get
            {
                return string.IsNullOrWhiteSpace(_castInPlaceAnchors) ? "Cast In Place Anchors" : _castInPlaceAnchors;
            }
            set
            {
                _castInPlaceAnchors = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Anchor-category label; blank values return "Mechanical Anchors".
        /// </summary>
        public string MechanicalAnchors
        {
            get
            {
                return string.IsNullOrWhiteSpace(_mechanicalAnchors) ? "Mechanical Anchors" : _mechanicalAnchors;
            }
            set
            {
                _mechanicalAnchors = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Label without a symbol, unlike LdBarDevelopemntLength, which prefixes ℓd.
        /// </summary>
        public string DevelopLength
        {
            get
            {
                return string.IsNullOrWhiteSpace(_developLength) ? "Development Length" : _developLength;
            }
            set
            {
                _developLength = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Uses if/else with change-checked storage. The notification is raised on every
        /// assignment.
        /// </summary>
        public string SpliceLength
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_spliceLength))
                {
                    return "Splice Length";
                }

                else
                {
                    return _spliceLength;
                }

            }
            set
            {
                if (value != _spliceLength)
                {
                    _spliceLength = value;
                }
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Plain-word default "Drilling Length", without the ℓdrill symbol that LeDrillingLength
        /// carries.
        /// </summary>
        public string DrillingLength
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_drillingLength))
                {
                    return "Drilling Length";
                }
                else
                {
                    return _drillingLength;
                }
            }
            set
            {
                if (value != _drillingLength)
                {
                    _drillingLength = value;
                }
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Summary label whose default "Base Material" is shorter than the BaseMaterialProperties
        /// heading.
        /// </summary>
        public string BaseMaterialCalculationSummary
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_baseMaterialCalculationSummary))
                {
                    return "Base Material";
                }
                else
                {
                    return _baseMaterialCalculationSummary;
                }
            }
            set
            {
                // The value is stored only when it differs. Equal strings leave the field
                // untouched but still trigger the event below.
                if (value != _baseMaterialCalculationSummary)
                {
                    _baseMaterialCalculationSummary = value;
                }

                RaisePropertyChanged();

            }
        }
        /// <summary>
        /// Hyphenated title-case label for the post-installed rebar summary.
        /// </summary>
        public string PostInstalledRebar
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_postInstalledRebar))
                {
                    return "Post-Installed Rebar";
                }
                else
                {
                    return _postInstalledRebar;
                }
            }
            set
            {
                if (value != _postInstalledRebar)
                {
                    _postInstalledRebar = value;
                }
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Hyphenated cast-in counterpart of PostInstalledRebar, with the same change-checked
        /// setter.
        /// </summary>
        public string CastInRebar
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_castInRebar))
                {
                    return "Cast-In Rebar";
                }
                else
                {
                    return _castInRebar;
                }

            }
            set
            {
                if (value != _castInRebar)
                {
                    _castInRebar = value;
                }
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// The default "ℓd =" puts a space before the equals sign, unlike LDYield, so values follow
        /// with different spacing.
        /// </summary>
        public string LDMeasurement
        {
            get
            {
                return string.IsNullOrWhiteSpace(_ldMeasurement) ? "ℓd =" : _ldMeasurement;
            }
            set
            {
                _ldMeasurement = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// The default carries a trailing space, so a unit name joined directly after it is already
        /// separated.
        /// </summary>
        public string Unit
        {
            get
            {
                return string.IsNullOrWhiteSpace(_unit) ? "Unit " : _unit;
            }
            set
            {
                _unit = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Metric stress unit returned as "N/mm²" and imperial as "psi", both as literals chosen by
        /// the design unit. Assigned text does not change the result.
        /// </summary>
        public string UnitPSI
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
                    return "psi";
                else
                    return "N/mm²";
            }
            set
            {
                if (value != _unitPSI)
                {
                    _unitPSI = value;
                }
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Heading for the intermediate values block. Its setter stores only changed text but
        /// always notifies.
        /// </summary>
        public string IntermediateCalculationValues
        {
            get
            {
                return string.IsNullOrWhiteSpace(_intermediateCalculationValues) ? "Intermediate Calculation Values" : _intermediateCalculationValues;
            }
            set
            {
                if (value != _intermediateCalculationValues)
                {
                    _intermediateCalculationValues = value;
                }
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Prefix with no spaces around the comma or the equals sign.
        /// </summary>
        public string LDYield
        {
            get
            {
                return string.IsNullOrWhiteSpace(_ldYield) ? "ℓd,yield=" : _ldYield;
            }
            set
            {
                _ldYield = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// The default has a space before "=", unlike LDYield, so the two prefixes do not line up
        /// character for character.
        /// </summary>
        public string LDNYield
        {
            get
            {
                return string.IsNullOrWhiteSpace(_ldNYield) ? "ℓd,no yield =" : _ldNYield;
            }
            set
            {
                _ldNYield = value;
                RaisePropertyChanged();
            }
        }
       
        #endregion
        #region Project Details

        /// <summary>
        /// Heading for the design information block on the project details page.
        /// </summary>
        public string DesignInformation
        {
            get
            {
                return string.IsNullOrWhiteSpace(_designInformation) ? "Design Information" : _designInformation;
            }
            set
            {
                _designInformation = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// The default ends in a colon, so a value placed after it reads as a labelled field.
        /// </summary>
        public string ProjectName
        {
            get
            {
                return string.IsNullOrWhiteSpace(_projectName) ? "Project Name:" : _projectName;
            }
            set
            {
                _projectName = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Address label whose default ends in a colon, like ProjectName.
        /// </summary>
        public string PAddress
        {
            get
            {
                return string.IsNullOrWhiteSpace(_pAddress) ? "Project Address:" : _pAddress;
            }
            set
            {
                _pAddress = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Heading for the designer block, with no trailing colon.
        /// </summary>
        public string DesignerInformation
        {
            get
            {
                return string.IsNullOrWhiteSpace(_designerInformation) ? "Designer Information" : _designerInformation;
            }
            set
            {
                _designerInformation = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Designer block label; blank values return "Company".
        /// </summary>
        public string DCompany
        {
            get
            {
                return string.IsNullOrWhiteSpace(_dcompany) ? "Company" : _dcompany;
            }
            set
            {
                _dcompany = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Designer block label; blank values return "Project Engineer".
        /// </summary>
        public string PEngineer
        {
            get
            {
                return string.IsNullOrWhiteSpace(_pEngineer) ? "Project Engineer" : _pEngineer;
            }
            set
            {
                _pEngineer = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Designer block label; blank values return "Address", without the colon used by PAddress.
        /// </summary>
        public string DesignerAddress
        {
            get
            {
                return string.IsNullOrWhiteSpace(_designerAddress) ? "Address" : _designerAddress;
            }
            set
            {
                _designerAddress = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Designer block label; blank values return "Phone".
        /// </summary>
        public string DesignerPhone
        {
            get
            {
                return string.IsNullOrWhiteSpace(_designerPhone) ? "Phone" : _designerPhone;
            }
            set
            {
                _designerPhone = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Designer block label; blank values return "Email".
        /// </summary>
        public string DesignerEmail
        {
            get
            {
                return string.IsNullOrWhiteSpace(_designerEmail) ? "Email" : _designerEmail;
            }
            set
            {
                _designerEmail = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Label whose default is the single word "Notes".
        /// </summary>
        public string AdditionalNotes
        {
            get
            {
                return string.IsNullOrWhiteSpace(_additionalNotes) ? "Notes" : _additionalNotes;
            }
            set
            {
                _additionalNotes = value;
                RaisePropertyChanged();
            }
        }
        #endregion
        #region PDA about
        /// <summary>
        /// About-box link or heading text for the license agreement.
        /// </summary>
        public string Licence
        {
            get
            {
                return string.IsNullOrWhiteSpace(_licence) ? "End User License Agreement" : _licence;
            }
            set
            {
                _licence = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// About-box text for the privacy statement entry.
        /// </summary>
        public string PrivacyStat
        {
            get
            {
                return string.IsNullOrWhiteSpace(_privacyStat) ? "Privacy Statement" : _privacyStat;
            }
            set
            {
                _privacyStat = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// The default ends with a space, so text appended directly, such as PDASupportEmail, is
        /// separated from the final word.
        /// </summary>
        public string PDAAboutText
        {
            get
            {
                return string.IsNullOrWhiteSpace(_pdaaboutText) ? "NORTHWIND DESIGN ASSIST is a product of Northwind Fastening Systems, for application support Email us at " : _pdaaboutText;
            }
            set
            {
                _pdaaboutText = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Contact text shown in the about box. As with the labels, a blank assignment restores the
        /// built-in default and does not clear the text.
        /// </summary>
        public string PDASupportEmail
        {
            get
            {
                return string.IsNullOrWhiteSpace(_pdasupportEmail) ? "engineering@northwind-fastening.example" : _pdasupportEmail;
            }
            set
            {
                _pdasupportEmail = value;
                RaisePropertyChanged();
            }
        }

        #endregion
        #region Nav Bar
        /// <summary>
        /// Navigation-bar caption. All the nav-bar defaults are short single upper-case words.
        /// </summary>
        public string NavBarInstallationConditions
        {
            get
            {
                return string.IsNullOrWhiteSpace(_navBarinstallationConditions) ? "INSTALLATION" : _navBarinstallationConditions;
            }
            set
            {
                _navBarinstallationConditions = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Navigation-bar caption; blank values return "GEOMETRY".
        /// </summary>
        public string NavBarGeometricConditions
        {
            get
            {
                return string.IsNullOrWhiteSpace(_navBargeometricConditions) ? "GEOMETRY" : _navBargeometricConditions;
            }
            set
            {
                _navBargeometricConditions = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Navigation-bar caption; blank values return "LOADS".
        /// </summary>
        public string NavBarLoadConditions
        {
            get
            {
                return string.IsNullOrWhiteSpace(_navBarLoadConditions) ? "LOADS" : _navBarLoadConditions;
            }
            set
            {
                _navBarLoadConditions = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// The default reads "VALIDATION" and not the words in the property name. Go by the code.
        /// </summary>
        public string NavBarWarningErrors
        {
            get
            {
                return string.IsNullOrWhiteSpace(_navBarWarningErrors) ? "VALIDATION" : _navBarWarningErrors;
            }
            set
            {
                _navBarWarningErrors = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Navigation-bar caption; blank values return "SUMMARY".
        /// </summary>
        public string NavBarCalculationSummary
        {
            get
            {
                return string.IsNullOrWhiteSpace(_navBarCalculationSummary) ? "SUMMARY" : _navBarCalculationSummary;
            }
            set
            {
                _navBarCalculationSummary = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Navigation-bar caption; blank values return "DETAILS".
        /// </summary>
        public string NavBarProjectDetails
        {
            get
            {
                return string.IsNullOrWhiteSpace(_navBarProjectDetails) ? "DETAILS" : _navBarProjectDetails;
            }
            set
            {
                _navBarProjectDetails = value;
                RaisePropertyChanged();
            }
        }
        #endregion

        #region LoadResultGrid
        /// <summary>
        /// Column header whose default is the single character "#".
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return string.IsNullOrWhiteSpace(_serialNumber) ? "#" : _serialNumber;
            }
            set
            {
                _serialNumber = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Column header with a plain English default.
        /// </summary>
        public string Description
        {
            get
            {
                return string.IsNullOrWhiteSpace(_description) ? "Description" : _description;
            }
            set
            {
                _description = value;
                RaisePropertyChanged();
            }
        }
        #endregion

        #region General Descriptions
        /// <summary>
        /// Long disclaimer paragraph used as the default. A translation replaces it whole, and
        /// whitespace-only text brings the English paragraph back.
        /// </summary>
        public string SelectedAnchorDescription      
        
        {
            get
            {
                return string.IsNullOrWhiteSpace(_selectedAnchorDescription) ? 
                    
                    "The results of the calculations carried out by means of the  PDA Software are based essentially on the data you put in. Therefore, you bear the sole responsibility for the absence of errors, the completeness and the relevance of the data to be put in by you. Moreover, you bear sole responsibility for having the results of the calculation checked and cleared by an design professional/engineer, particularly with regard to compliance with applicable standards, norms and permits, prior to using them for your specific project. The PDA Software serves only as an aid to interpret standards, norms and permits without any guarantee as to the absence of errors, the correctness and the relevance of the results or suitability for a specific application."
                    
                    : _selectedAnchorDescription;
            }
            set
            {
                _selectedAnchorDescription = value;
                RaisePropertyChanged();
            }
            
        }

        /// <summary>
        /// Default statement that the software permits layouts a named design standard may not
        /// cover. The text differs from SelectedAnchorDescriptionforAS only in the standard it
        /// names.
        /// </summary>
        public string SelectedAnchorDescriptionforCEN
        {
            get
            {
                return string.IsNullOrWhiteSpace(_selectedAnchorDescriptionforCEN) ?

                    "The PDA software allows for designs with base plate shapes and anchor configurations that may not be covered by EN 1992-4:2018."

                    : _selectedAnchorDescriptionforCEN;
            }
            set
            {
                _selectedAnchorDescriptionforCEN = value;
                RaisePropertyChanged();
            }

        }

        /// <summary>
        /// Default note on interpolating between two sets of minimum spacing and edge distance when
        /// the actual values fall between them.
        /// </summary>
        public string SelectedAnchorDescription2
        {
            get
            {
                return string.IsNullOrWhiteSpace(_selectedAnchorDescription2) ?

                    "For anchors with multiple sets of minimum spacing and edge distance combinations, the PDA software interpolates between the two sets when the actual spacing and/or edge distance falls between the minimum permitted values."

                    : _selectedAnchorDescription2;
            }
            set
            {
                _selectedAnchorDescription2 = value;
                RaisePropertyChanged();
            }

        }
        /// <summary>
        /// Standard-specific counterpart of SelectedAnchorDescriptionforCEN, with the same sentence
        /// and a different standard named.
        /// </summary>
        public string SelectedAnchorDescriptionforAS
        {
            get
            {
                return string.IsNullOrWhiteSpace(_selectedAnchorDescriptionforAS) ?

                    "The PDA software allows for designs with base plate shapes and anchor configurations that may not be covered by AS 5216:2018."

                    : _selectedAnchorDescriptionforAS;
            }
            set
            {
                _selectedAnchorDescriptionforAS = value;
                RaisePropertyChanged();
            }

        }


        public string SelectedHiltiAnchorDescription        
        
        {
            get
            {
                return string.IsNullOrWhiteSpace(_selectedHiltiAnchorDescription) ? 
                    
                    "Hilti® is a registered trademark of Hilti Aktiengesellschaft (“Hilti AG”).\u00A0 The Hilti® products shown in this software are displayed solely for comparative advertising purposes.\u00A0 Hilti AG has not reviewed, approved, or endorsed the use of the Hilti® products or trademarks in this software and is in no way affiliated with Licensor.\u00A0 The PDA Software uses only publicly available Hilti® product data in calculations associated with those Hilti® products."
                    
                    : _selectedHiltiAnchorDescription;
            }
            set
            {
                _selectedHiltiAnchorDescription = value;
                RaisePropertyChanged();
            }
            
        }

        /// <summary>
        /// Default advisory for the overhead installation direction. It is several sentences in one
        /// literal, separated by double spaces.
        /// </summary>
        public string SelectedDirectionOverhead
        {
            get
            {
                return string.IsNullOrWhiteSpace(_selectedDirectionOverhead) ?

                    "Overhead installation direction (vertical up) with adhesive anchors is considered a special case due to difficulty with placement and installation.  These applications can require the use of additional hardware to facilitate proper installation and are influenced a great deal by the skill of the worker.  Adhesive anchors must be qualified for use for this condition.  Note: Per ACI 318 the installation of adhesive anchors overhead (upwardly inclined) to support sustained tension loads shall be performed by personnel certified by an applicable certification program and shall be continuously inspected during installation by an inspector specially approved for that purpose by the building official"

                    : _selectedDirectionOverhead;
            }
            set
            {
                _selectedDirectionOverhead = value;
                RaisePropertyChanged();
            }

        }

        /// <summary>
        /// First seismic note; its default names seismic design categories C through F.
        /// </summary>
        public string SelectedStateSeismic1
        {
            get
            {
                return string.IsNullOrWhiteSpace(_selectedStateSeismic1) ?

                    "Calculations including seismic design requirements in accordance with ACI 318 are required for anchors in structures assigned to seismic design categories C, D, E and F."

                    : _selectedStateSeismic1;
            }
            set
            {
                _selectedStateSeismic1 = value;
                RaisePropertyChanged();
            }

        }

        /// <summary>
        /// Second seismic note, about shear acting in the reverse direction. It names the same
        /// design code as SelectedStateSeismic1.
        /// </summary>
        public string SelectedStateSeismic2
        {
            get
            {
                return string.IsNullOrWhiteSpace(_selectedStateSeismic2) ?

                    "Under these seismic conditions, the direction of shear may not be predictable. In accordance with ACI 318 the full shear force should be assumed also in reverse direction for a safe design. Load reversal may influence the direction of the controlling concrete breakout strength."

                    : _selectedStateSeismic2;
            }
            set
            {
                _selectedStateSeismic2 = value;
                RaisePropertyChanged();
            }

        }

        /// <summary>
        /// Third seismic note, which names performance categories C1 and C2 under a different
        /// standard.
        /// </summary>
        public string SelectedStateSeismic3
        {
            get
            {
                return string.IsNullOrWhiteSpace(_selectedStateSeismic3) ?

                    "Calculations including seismic design requirements in accordance with EN 1992-4 are required for anchors in structures assigned to seismic performance categories C1 and C2."

                    : _selectedStateSeismic3;
            }
            set
            {
                _selectedStateSeismic3 = value;
                RaisePropertyChanged();
            }

        }

        /// <summary>
        /// Same reverse-shear wording as SelectedStateSeismic2 but with the design-code reference
        /// left out, so it can go alongside SelectedStateSeismic3.
        /// </summary>
        public string SelectedStateSeismic4
        {
            get
            {
                return string.IsNullOrWhiteSpace(_selectedStateSeismic4) ?

                    "Under these seismic conditions, the direction of shear may not be predictable. The full shear force should be assumed also in reverse direction for a safe design. Load reversal may influence the direction of the controlling concrete breakout strength."

                    : _selectedStateSeismic4;
            }
            set
            {
                _selectedStateSeismic4 = value;
                RaisePropertyChanged();
            }

        }

        /// <summary>
        /// One-sentence default reminder about the stand-off distance for clamping. Like the other
        /// notes, a blank assignment restores this text.
        /// </summary>
        public string SelectedStandoffwithClamping
        {
            get
            {
                return string.IsNullOrWhiteSpace(_selectedStandoffwithClamping) ?

                    "Verification of sufficient stand-off distance for clamping is required."

                    : _selectedStandoffwithClamping;
            }
            set
            {
                _selectedStandoffwithClamping = value;
                RaisePropertyChanged();
            }

        }
        #endregion
    }
}
