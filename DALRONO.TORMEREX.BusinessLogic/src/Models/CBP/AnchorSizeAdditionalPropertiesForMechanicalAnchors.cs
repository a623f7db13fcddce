/*
 * Holds one anchor size's data for the mechanical anchor model as a flat set of properties:
 * identifiers, yes/no flags, lengths, forces, areas, factors, approval details, image bytes, and
 * nut and washer geometry. Most properties keep a private backing field. On set they store the
 * value and then call RaisePropertyChanged, so anything subscribed to PropertyChanged is told the
 * property's name; the auto-properties raise nothing. Cac is the only setter that alters its
 * input, rounding it by the global design unit. No setter checks ranges, nulls or agreement
 * between related values, so the object holds whatever it is given, in whatever order properties
 * are assigned.
 */
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.CustomAttributes;
using System;
using System.ComponentModel;
using UnitsNet;
using Xml = System.Xml.Serialization;
namespace DALRONO.TORMEREX.BusinessLogic.Models.CBP
{
    /// <summary>
    /// This class holds properities for the mechanical anchor model
    /// </summary>
    [Serializable]
    public class AnchorSizeAdditionalPropertiesForMechanicalAnchors : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// "Anchor ID"
        /// </summary>
        private int _anchorID;
        /// <summary>
        /// "Anchor Family ID"
        /// </summary>
        private int _anchorFamilyId;
        /// <summary>
        /// "Anchor Group ID"
        /// </summary>
        private int _anchorGroupId;
        /// <summary>
        /// These flags start false, so a newly built instance reports each of them as false until a
        /// loader or binding sets it.
        /// </summary>
        private bool _isPrePositioned;
        private bool _isThroughFixtured;
        private bool _isFlushMounted;
        private bool _isStandoffPermitted;
        private bool _isClampingRequired;
        private bool _isAnchorCrackApproved;
        /// <summary>
        /// The numeric fields default to 0.0, so nothing here tells a value that was never loaded
        /// apart from a real zero.
        /// </summary>
        private double _anchorDiameter;
        private double _anchorDiameterInsert;
        private double _anchorDiameterFixture;
        private int _connectionStyleID;
        /// <summary>
        /// String fields start null, not empty; callers reading AnchorDisplaySize before it is set
        /// get null.
        /// </summary>
        private string _anchorDisplaySize;
        private bool _isInteractionSP;
        private double _interactionExponet;
        private int _aCIMechanicalEmbedmentID;
        private int _aCIMechanicalID;
        private double _embedmentNominal;
        private double _embedmentEffective;
        private double _holeDepth;
        private double _anchorLength;
        private double _anchorLengthEffective;
        /// <summary>
        /// An int, so only whole numbers can be held; assigning a double through a cast drops the
        /// fraction before it arrives here.
        /// </summary>
        private int _category;
        private double _kuncr;
        private double _kcr;
        private int _kCP;
        private double _futaN;
        private double _nsa;
        /// <summary>
        /// Named with a lower-case n, and the matching property and event string keep that casing.
        /// </summary>
        private double _nExp;
        /// <summary>
        /// Whole numbers only, like the other int fields.
        /// </summary>
        private int _installationTorque;
        private double _factorK7;
        private double _m0Rks;
        private double _gammaMsN;
        private double _gammaMsV;
        private double _gammaInstMcUncr;
        private double _gammaInstMcCr;
        private double _gammaInstMpUncr;
        private double _gammaInstMpCr;
        private double _gammaInstMspUncr;
        private double _gammaInstMspCr;
        private double _gammaInstVconc;
        private int _aCIMechanicalMaterialID;
        private int _baseMaterialID;
        private double _hmin;
        private double _cmin;
        private double _sminC;
        private double _smin;
        private double _cminS;
        /// <summary>
        /// Holds Cac after its setter has rounded it, so readers never see more decimal places than
        /// the rounding allowed at the moment of the set.
        /// </summary>
        private double _cac;
        private double _npUncr;
        private double _npCr;
        private double _npEq;
        private double _vsa;
        private double _vsaEq;
        private double _clearance;
        private double _fyaV;
        private double _futaV;
        /// <summary>
        /// Backs TestStrength, which is tagged as a pressure but stored as an int, so a fractional
        /// strength cannot be held here.
        /// </summary>
        private int _testStrength;
        private int _holeLocationID;
        private double _deckSize;
        private double _npEqC2;
        private double _vsaEqC2;
        private double _alphaGap;
        private double _scrN;
        private double _ccrN;
        private double _scrSP;
        private double _ccrSP;
        private double _dispDlsN;
        private double _dispUlsN;
        private double _dispDlsV;
        private double _dispUlsV;
        private int _drillBitID;
        private int _settingaccessoryID;
        private int _materialID;
        private int _materialSteelID;
        /// <summary>
        /// Independent of the IsBrittle auto-property; nothing links the two.
        /// </summary>
        private bool _isDuctile;
        private double _aseN;
        private double _aseV;
        private double _psiCN;
        private double _psiCP;
        private double _abrg;
        private double _alphaSeismicV;
        /// <summary>
        /// Stores a reference to the caller's array, not a copy, so later edits to that array show
        /// through AnchorImage without any event.
        /// </summary>
        private byte[] _anchorImage;
        private int _imageId;
        /// <summary>
        /// DateTime fields default to DateTime.MinValue until a setter writes them.
        /// </summary>
        private DateTime _approvalStartDate;
        private DateTime _approvalEndDate;
        private DateTime _approvalDateRevision;
        private string _approval;
        /// <summary>
        /// This and _organizationAbbr are two separate stores behind two properties; setting one
        /// never updates the other.
        /// </summary>
        private string _organizationAbbreviation;
        private string _materialType;
        private string _materialClassName;
        private string _specificationName;
        private string _organizationAbbr;
        /// <summary>
        /// The only nut or washer value with a backing field and notification; the other nut and
        /// washer sizes are auto-properties further down.
        /// </summary>
        private double _widthAcrossCorners;
        #endregion
        #region Properities
        /// <summary>
        /// Gets or Sets AnchorID
        /// </summary>
        public int AnchorID
        {
            // Getters return the stored field as is; no property here computes its value from
            // other properties.
            get
            {
                return _anchorID;
            }

            // Stores the value only when it differs, then raises PropertyChanged regardless, so
            // setting 5 over an existing 5 still notifies listeners with the name AnchorID.
            set
            {
                if (value != _anchorID)
                {
                    _anchorID = value;
                }

                // This string must match the property name character for character, because
                // PropertyChangedEventArgs carries only the name and listeners match on it.
                RaisePropertyChanged("AnchorID");
            }
        }

        /// <summary>
        /// Gets or Sets AnchorFamilyID
        /// </summary>
        public int AnchorFamilyID
        {
            get
            {
                return _anchorFamilyId;
            }

            // The field is spelled _anchorFamilyId while the property uses ID; only the event
            // string must match the property, and it does.
            set
            {
                if (value != _anchorFamilyId)
                {
                    _anchorFamilyId = value;
                }

                RaisePropertyChanged("AnchorFamilyID");
            }
        }

        /// <summary>
        /// Gets or Sets AnchorGroupID
        /// </summary>
        public int AnchorGroupID
        {
            get
            {
                return _anchorGroupId;
            }

            // Same guarded store, then an unconditional event; a value of 0 is accepted like any
            // other.
            set
            {
                if (value != _anchorGroupId)
                {
                    _anchorGroupId = value;
                }

                RaisePropertyChanged("AnchorGroupID");
            }
        }

        /// <summary>
        /// True if the anchor is "Pre-Positioned"
        /// </summary>
        public bool IsPrePositioned
        {
            get
            {
                return _isPrePositioned;
            }

            // For a bool the guard only skips rewriting an equal value; the event fires on every
            // assignment either way.
            set
            {
                if (value != _isPrePositioned)
                {
                    _isPrePositioned = value;
                }

                RaisePropertyChanged("IsPrePositioned");
            }
        }

        /// <summary>
        /// True when the anchor goes through the fixture "Through-Fixtured"
        /// </summary>
        public bool IsThroughFixtured
        {
            get
            {
                return _isThroughFixtured;
            }

            // Flags are independent: setting IsThroughFixtured does not clear IsFlushMounted or
            // any other flag, so whatever combination callers assign is stored as given.
            set
            {
                if (value != _isThroughFixtured)
                {
                    _isThroughFixtured = value;
                }

                RaisePropertyChanged("IsThroughFixtured");
            }
        }

        /// <summary>
        /// True when the anchor is "Flush-Mounted"
        /// </summary>
        public bool IsFlushMounted
        {
            get
            {
                return _isFlushMounted;
            }

            // No check against the other mounting flags; true here can coexist with true on
            // IsThroughFixtured.
            set
            {
                if (value != _isFlushMounted)
                {
                    _isFlushMounted = value;
                }

                RaisePropertyChanged("IsFlushMounted");
            }
        }

        /// <summary>
        /// True when the anchor is "Standoffs Permitted"
        /// </summary>
        public bool IsStandoffPermitted
        {
            get
            {
                return _isStandoffPermitted;
            }

            // Stored and announced like the other flags, with no dependency on clamping or
            // mounting values.
            set
            {
                if (value != _isStandoffPermitted)
                {
                    _isStandoffPermitted = value;
                }

                RaisePropertyChanged("IsStandoffPermitted");
            }
        }

        /// <summary>
        /// True when the anchor is "Clamping Required"
        /// </summary>
        public bool IsClampingRequired
        {
            get
            {
                return _isClampingRequired;
            }

            // Stored as given and announced; not derived from any other property.
            set
            {
                if (value != _isClampingRequired)
                {
                    _isClampingRequired = value;
                }

                RaisePropertyChanged("IsClampingRequired");
            }
        }

        /// <summary>
        /// True when the anchor is "IBC Crack Approved"
        /// </summary>
        public bool IsAnchorCrackApproved
        {
            get
            {
                return _isAnchorCrackApproved;
            }

            // Stored as given; not derived from any other property or approval date.
            set
            {
                if (value != _isAnchorCrackApproved)
                {
                    _isAnchorCrackApproved = value;
                }

                RaisePropertyChanged("IsAnchorCrackApproved");
            }
        }

        /// <summary>
        /// Gets or Sets "AnchorDiameter"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double AnchorDiameter
        {
            // The value is a bare double. The Quantity attribute marks it as a length, but the
            // number carries no unit of its own, so code that writes it and code that reads it
            // must use the same unit.
            get
            {
                return _anchorDiameter;
            }

            // Any double is accepted, including zero, negatives and NaN. For NaN the != test is
            // always true, so NaN is written again on every assignment.
            set
            {
                if (value != _anchorDiameter)
                {
                    _anchorDiameter = value;
                }

                RaisePropertyChanged("AnchorDiameter");
            }
        }

        /// <summary>
        /// Gets or Sets "AnchorDiameter of Insert"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double AnchorDiameterInsert
        {
            get
            {
                return _anchorDiameterInsert;
            }

            // Independent of AnchorDiameter and AnchorDiameterFixture; nothing here keeps the
            // three diameters consistent with one another.
            set
            {
                if (value != _anchorDiameterInsert)
                {
                    _anchorDiameterInsert = value;
                }

                RaisePropertyChanged("AnchorDiameterInsert");
            }
        }

        /// <summary>
        /// Gets or Sets "AnchorDiameter for Fixture"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double AnchorDiameterFixture
        {
            get
            {
                return _anchorDiameterFixture;
            }

            // Stored exactly as given; no comparison against the other two diameters is made.
            set
            {
                if (value != _anchorDiameterFixture)
                {
                    _anchorDiameterFixture = value;
                }

                RaisePropertyChanged("AnchorDiameterFixture");
            }
        }

        /// <summary>
        /// Gets or Sets "ConnectionStyleID"
        /// </summary>
        public int ConnectionStyleID
        {
            get
            {
                return _connectionStyleID;
            }

            // IDs are plain ints defaulting to 0; no check ties them to existing records.
            set
            {
                if (value != _connectionStyleID)
                {
                    _connectionStyleID = value;
                }

                RaisePropertyChanged("ConnectionStyleID");
            }
        }

        /// <summary>
        /// Gets or Sets "Anchor Display Size"
        /// </summary>
        public string AnchorDisplaySize
        {
            get
            {
                return _anchorDisplaySize;
            }

            // String != compares content, not reference, so assigning a new string with the same
            // text keeps the old instance; null is accepted and counts as different from any
            // non-null text.
            set
            {
                if (value != _anchorDisplaySize)
                {
                    _anchorDisplaySize = value;
                }

                RaisePropertyChanged("AnchorDisplaySize");
            }
        }

        /// <summary>
        /// True when there is interaction between steel and concrete
        /// </summary>
        public bool IsInteractionSP
        {
            // Backed by a field like the guarded properties, but its setter below writes without
            // comparing first.
            get
            {
                return _isInteractionSP;
            }
            // Writes without the equality guard; the outcome matches the guarded setters, since
            // rewriting an equal bool changes nothing, and the event still fires each time.
            set
            {
                _isInteractionSP = value;
                RaisePropertyChanged("IsInteractionSP");
            }
        }

        /// <summary>
        /// Gets or Sets "InteractionExponet"
        /// </summary>
        public double InteractionExponet
        {
            get
            {
                return _interactionExponet;
            }
            // The spelling InteractionExponet appears in both the property name and the event
            // string; a rename must change both, or listeners would watch a name that never fires.
            set
            {
                _interactionExponet = value;
                RaisePropertyChanged("InteractionExponet");
            }
        }

        /// <summary>
        /// Gets or Sets "A C I Mechanical Embedment ID"
        /// </summary>
        public int ACIMechanicalEmbedmentID
        {
            get
            {
                return _aCIMechanicalEmbedmentID;
            }

            // Guarded store followed by an unconditional event, as in the other ID setters.
            set
            {
                if (value != _aCIMechanicalEmbedmentID)
                {
                    _aCIMechanicalEmbedmentID = value;
                }

                RaisePropertyChanged("ACIMechanicalEmbedmentID");
            }
        }

        /// <summary>
        /// Gets or Sets "AC IMechanical ID"
        /// </summary>
        public int ACIMechanicalID
        {
            get
            {
                return _aCIMechanicalID;
            }
            // Separate from ACIMechanicalEmbedmentID and ACIMechanicalMaterialID; setting one ID
            // does not touch the others.
            set
            {
                if (value != _aCIMechanicalID)
                {
                    _aCIMechanicalID = value;
                }

                RaisePropertyChanged("ACIMechanicalID");
            }
        }

        /// <summary>
        /// Gets or Sets "Embedment Nominal"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double EmbedmentNominal
        {
            get
            {
                return _embedmentNominal;
            }
            // No relation to EmbedmentEffective, HoleDepth or AnchorLength is enforced; each
            // length is stored exactly as given.
            set
            {
                if (value != _embedmentNominal)
                {
                    _embedmentNominal = value;
                }

                RaisePropertyChanged("EmbedmentNominal");
            }
        }

        /// <summary>
        /// Gets or Sets "Embedment  Effective"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double EmbedmentEffective
        {
            get
            {
                return _embedmentEffective;
            }
            // May be larger or smaller than EmbedmentNominal; no ordering is checked.
            set
            {
                if (value != _embedmentEffective)
                {
                    _embedmentEffective = value;
                }

                RaisePropertyChanged("EmbedmentEffective");
            }
        }

        /// <summary>
        /// Gets or Sets "Hole depth"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double HoleDepth
        {
            get
            {
                return _holeDepth;
            }
            // Accepts any double; zero is kept as zero, not treated as unset.
            set
            {
                if (value != _holeDepth)
                {
                    _holeDepth = value;
                }

                RaisePropertyChanged("HoleDepth");
            }
        }

        /// <summary>
        /// Gets or Sets "Anchor Length"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double AnchorLength
        {
            get
            {
                return _anchorLength;
            }
            // Independent of AnchorLengthEffective; neither is derived from the other.
            set
            {
                if (value != _anchorLength)
                {
                    _anchorLength = value;
                }

                RaisePropertyChanged("AnchorLength");
            }
        }

        /// <summary>
        /// Gets or Sets "Anchor Length Effective"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double AnchorLengthEffective
        {
            get
            {
                return _anchorLengthEffective;
            }
            // Stored without rounding, unlike Cac.
            set
            {
                if (value != _anchorLengthEffective)
                {
                    _anchorLengthEffective = value;
                }

                RaisePropertyChanged("AnchorLengthEffective");
            }
        }

        /// <summary>
        /// Gets or Sets "Category"
        /// </summary>
        public int Category
        {
            get
            {
                return _category;
            }
            // Whole-number category; the setter applies no list of allowed values.
            set
            {
                if (value != _category)
                {
                    _category = value;
                }

                RaisePropertyChanged("Category");
            }
        }

        /// <summary>
        /// Gets or Sets "Kuncr"
        /// </summary>
        public double Kuncr
        {
            get
            {
                return _kuncr;
            }
            // Stored unrounded; apart from Cac no setter rounds, so full double precision from the
            // source is kept.
            set
            {
                if (value != _kuncr)
                {
                    _kuncr = value;
                }

                RaisePropertyChanged("Kuncr");
            }
        }

        /// <summary>
        /// Gets or Sets "Kcr"
        /// </summary>
        public double Kcr
        {
            get
            {
                return _kcr;
            }
            // Kept separately from Kuncr; setting one never changes the other.
            set
            {
                if (value != _kcr)
                {
                    _kcr = value;
                }

                RaisePropertyChanged("Kcr");
            }
        }

        /// <summary>
        /// Gets or Sets "KCP"
        /// </summary>
        public int KCP
        {
            get
            {
                return _kCP;
            }

            // An int while Kuncr and Kcr are doubles, so this property can hold whole numbers
            // only.
            set
            {
                if (value != _kCP)
                {
                    _kCP = value;
                }

                RaisePropertyChanged("KCP");
            }
        }

        /// <summary>
        /// Gets or Sets "FutaN"
        /// </summary>
        [Quantity(QuantityType.Pressure, (int)DisplayUnitsOfPressure.PoundForcePerSquareInch)]
        public double FutaN
        {
            // Its Quantity attribute names a specific pressure unit, whereas the length, force and
            // area properties pass -1; the stored double itself is not converted by either.
            get
            {
                return _futaN;
            }

            set
            {
                if (value != _futaN)
                {
                    _futaN = value;
                }

                RaisePropertyChanged("FutaN");
            }
        }

        /// <summary>
        /// Gets or Sets "Nsa"
        /// </summary>
        [Quantity(QuantityType.Force, -1)]
        public double Nsa
        {
            get
            {
                return _nsa;
            }
            // Tagged as a force; stored as given, with no sign or range check.
            set
            {
                if (value != _nsa)
                {
                    _nsa = value;
                }

                RaisePropertyChanged("Nsa");
            }
        }

        /// <summary>
        /// Gets or Sets "nExp"
        /// </summary>
        public double nExp
        {
            // The lower-case first letter is kept in both the property name and the event string,
            // so a listener must look for "nExp" exactly.
            get
            {
                return _nExp;
            }

            set
            {
                if (value != _nExp)
                {
                    _nExp = value;
                }

                RaisePropertyChanged("nExp");
            }
        }

        /// <summary>
        /// Gets or Sets "Installation Torque"
        /// </summary>
        public int InstallationTorque
        {
            get
            {
                return _installationTorque;
            }

            // Held as an int, so only whole numbers can be stored; the setter does not check the
            // sign.
            set
            {
                if (value != _installationTorque)
                {
                    _installationTorque = value;
                }

                RaisePropertyChanged("InstallationTorque");
            }
        }

        /// <summary>
        /// Gets or Sets "FactorK7"
        /// </summary>
        public double FactorK7
        {
            get
            {
                return _factorK7;
            }

            // Stored and announced like the other factors; no default other than 0.0 applies.
            set
            {
                if (value != _factorK7)
                {
                    _factorK7 = value;
                }

                RaisePropertyChanged("FactorK7");
            }
        }

        /// <summary>
        /// Gets or Sets "M0Rks"
        /// </summary>
        public double M0Rks
        {
            get
            {
                return _m0Rks;
            }

            // Stored as given, without rounding or range check.
            set
            {
                if (value != _m0Rks)
                {
                    _m0Rks = value;
                }

                RaisePropertyChanged("M0Rks");
            }
        }

        /// <summary>
        /// Gets or Sets "GammaMsN"
        /// </summary>
        public double GammaMsN
        {
            get
            {
                return _gammaMsN;
            }

            // Each gamma factor is a separate double that stays 0.0 until set; none is derived
            // from another.
            set
            {
                if (value != _gammaMsN)
                {
                    _gammaMsN = value;
                }

                RaisePropertyChanged("GammaMsN");
            }
        }

        /// <summary>
        /// Gets or Sets "GammaMsV"
        /// </summary>
        public double GammaMsV
        {
            get
            {
                return _gammaMsV;
            }

            // Independent of GammaMsN; setting one never changes the other.
            set
            {
                if (value != _gammaMsV)
                {
                    _gammaMsV = value;
                }

                RaisePropertyChanged("GammaMsV");
            }
        }

        /// <summary>
        /// Gets or Sets "GammaInstMcUncr"
        /// </summary>
        public double GammaInstMcUncr
        {
            get
            {
                return _gammaInstMcUncr;
            }

            // The cracked and uncracked values are separate fields; setting one member of a pair
            // never touches the other.
            set
            {
                if (value != _gammaInstMcUncr)
                {
                    _gammaInstMcUncr = value;
                }

                RaisePropertyChanged("GammaInstMcUncr");
            }
        }

        /// <summary>
        /// Gets or Sets "GammaInstMcCr"
        /// </summary>
        public double GammaInstMcCr
        {
            get
            {
                return _gammaInstMcCr;
            }

            // Stored as given; it does not fall back to GammaInstMcUncr when left at 0.0.
            set
            {
                if (value != _gammaInstMcCr)
                {
                    _gammaInstMcCr = value;
                }

                RaisePropertyChanged("GammaInstMcCr");
            }
        }

        /// <summary>
        /// Gets or Sets "GammaInstMpUncr"
        /// </summary>
        public double GammaInstMpUncr
        {
            get
            {
                return _gammaInstMpUncr;
            }

            set
            {
                if (value != _gammaInstMpUncr)
                {
                    _gammaInstMpUncr = value;
                }

                RaisePropertyChanged("GammaInstMpUncr");
            }
        }

        /// <summary>
        /// Gets or Sets "GammaInstMpCr"
        /// </summary>
        public double GammaInstMpCr
        {
            get
            {
                return _gammaInstMpCr;
            }

            // Same guarded store and unconditional event as the other factor setters.
            set
            {
                if (value != _gammaInstMpCr)
                {
                    _gammaInstMpCr = value;
                }

                RaisePropertyChanged("GammaInstMpCr");
            }
        }

        /// <summary>
        /// Gets or Sets "GammaInstMspUncr"
        /// </summary>
        public double GammaInstMspUncr
        {
            get
            {
                return _gammaInstMspUncr;
            }

            set
            {
                if (value != _gammaInstMspUncr)
                {
                    _gammaInstMspUncr = value;
                }

                RaisePropertyChanged("GammaInstMspUncr");
            }
        }

        /// <summary>
        /// Gets or Sets "GammaInstMspCr"
        /// </summary>
        public double GammaInstMspCr
        {
            get
            {
                return _gammaInstMspCr;
            }

            // Stored and announced; independent of GammaInstMspUncr.
            set
            {
                if (value != _gammaInstMspCr)
                {
                    _gammaInstMspCr = value;
                }

                RaisePropertyChanged("GammaInstMspCr");
            }
        }

        /// <summary>
        /// Gets or Sets "GammaInstVconc"
        /// </summary>
        public double GammaInstVconc
        {
            get
            {
                return _gammaInstVconc;
            }

            // Stored and announced like the rest of the gamma factors.
            set
            {
                if (value != _gammaInstVconc)
                {
                    _gammaInstVconc = value;
                }

                RaisePropertyChanged("GammaInstVconc");
            }
        }

        /// <summary>
        /// Gets or Sets "A C I Mechanical Material ID"
        /// </summary>
        public int ACIMechanicalMaterialID
        {
            get
            {
                return _aCIMechanicalMaterialID;
            }

            // Plain int ID with the usual guarded store; not checked against MaterialID or
            // BaseMaterialID.
            set
            {
                if (value != _aCIMechanicalMaterialID)
                {
                    _aCIMechanicalMaterialID = value;
                }

                RaisePropertyChanged("ACIMechanicalMaterialID");
            }
        }

        /// <summary>
        /// Gets or Sets "Base Material ID"
        /// </summary>
        public int BaseMaterialID
        {
            get
            {
                return _baseMaterialID;
            }

            // Stored as given; nothing here links it to the material properties further down.
            set
            {
                if (value != _baseMaterialID)
                {
                    _baseMaterialID = value;
                }

                RaisePropertyChanged("BaseMaterialID");
            }
        }

        /// <summary>
        /// Gets or Sets "Hmin"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double Hmin
        {
            get
            {
                return _hmin;
            }

            // Tagged as a length and stored as given; a value of 0.0 is kept, not replaced.
            set
            {
                if (value != _hmin)
                {
                    _hmin = value;
                }

                RaisePropertyChanged("Hmin");
            }
        }

        /// <summary>
        /// Gets or Sets "Cmin"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double Cmin
        {
            get
            {
                return _cmin;
            }

            // Cmin, SminC, Smin and CminS are four independent lengths; no ordering between them
            // is checked.
            set
            {
                if (value != _cmin)
                {
                    _cmin = value;
                }

                RaisePropertyChanged("Cmin");
            }
        }

        /// <summary>
        /// Gets or Sets "SminC"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double SminC
        {
            get
            {
                return _sminC;
            }

            // Stored without regard to Cmin or Smin.
            set
            {
                if (value != _sminC)
                {
                    _sminC = value;
                }

                RaisePropertyChanged("SminC");
            }
        }

        /// <summary>
        /// Gets or Sets "Smin"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double Smin
        {
            get
            {
                return _smin;
            }

            // Accepts any double, including one smaller than SminC.
            set
            {
                if (value != _smin)
                {
                    _smin = value;
                }

                RaisePropertyChanged("Smin");
            }
        }

        /// <summary>
        /// Gets or Sets "CminS"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double CminS
        {
            get
            {
                return _cminS;
            }

            // Stored as given, with no link to Cmin.
            set
            {
                if (value != _cminS)
                {
                    _cminS = value;
                }

                RaisePropertyChanged("CminS");
            }
        }

        /// <summary>
        /// Gets or Sets "Cac"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double Cac
        {
            get
            {
                return _cac;
            }

            // The comparison uses the unrounded input. With design unit 2 and 12 stored, setting
            // 12.4 passes the test and stores 12 again, while setting 12 skips the write; the
            // event fires in both cases.
            set
            {
                if (value != _cac)
                {
                    // Reads the global design unit at the moment of the set, so changing that
                    // global later does not re-round values already stored.
                    if (Globals.Default.CurrentDesignUnit == 2)
                    {
                        // Math.Round without a rounding mode rounds exact halves to the nearest
                        // even number: 12.5 stores 12, 13.5 stores 14 and 12.51 stores 13.
                        _cac = Math.Round(value, 0);
                    }

                    else
                    {
                        // Any design unit other than 2 keeps three decimal places, so 3.14159
                        // stores 3.142 and 2.0004 stores 2.0.
                        _cac = Math.Round(value, 3);
                    }
                }

                // Notifies even when the rounded result equals what was already stored.
                RaisePropertyChanged("Cac");
            }
        }

        /// <summary>
        /// Gets or Sets "NpUncr"
        /// </summary>
        [Quantity(QuantityType.Force, -1)]
        public double NpUncr
        {
            get
            {
                return _npUncr;
            }

            // Forces are stored as given, without rounding or a sign check.
            set
            {
                if (value != _npUncr)
                {
                    _npUncr = value;
                }

                RaisePropertyChanged("NpUncr");
            }
        }

        /// <summary>
        /// Gets or Sets "NpCr"
        /// </summary>
        [Quantity(QuantityType.Force, -1)]
        public double NpCr
        {
            get
            {
                return _npCr;
            }

            // Independent of NpUncr; neither is derived from the other.
            set
            {
                if (value != _npCr)
                {
                    _npCr = value;
                }

                RaisePropertyChanged("NpCr");
            }
        }

        /// <summary>
        /// Gets or Sets "NpEq"
        /// </summary>
        [Quantity(QuantityType.Force, -1)]
        public double NpEq
        {
            get
            {
                return _npEq;
            }

            // Separate from NpEqC2, which has no Quantity attribute.
            set
            {
                if (value != _npEq)
                {
                    _npEq = value;
                }

                RaisePropertyChanged("NpEq");
            }
        }

        /// <summary>
        /// Gets or Sets "Vsa"
        /// </summary>
        [Quantity(QuantityType.Force, -1)]
        public double Vsa
        {
            get
            {
                return _vsa;
            }

            // Tagged as a force and stored unrounded.
            set
            {
                if (value != _vsa)
                {
                    _vsa = value;
                }

                RaisePropertyChanged("Vsa");
            }
        }

        /// <summary>
        /// Gets or Sets "VsaEq"
        /// </summary>
        [Quantity(QuantityType.Force, -1)]
        public double VsaEq
        {
            get
            {
                return _vsaEq;
            }

            // Stored as given; independent of VsaEqC2.
            set
            {
                if (value != _vsaEq)
                {
                    _vsaEq = value;
                }

                RaisePropertyChanged("VsaEq");
            }
        }

        /// <summary>
        /// Gets or Sets "Clearance"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double Clearance
        {
            get
            {
                return _clearance;
            }

            // A length tagged by the attribute; any double, including negatives, is accepted.
            set
            {
                if (value != _clearance)
                {
                    _clearance = value;
                }

                RaisePropertyChanged("Clearance");
            }
        }

        /// <summary>
        /// Gets or Sets "FyaV"
        /// </summary>
        [Quantity(QuantityType.Pressure, (int)DisplayUnitsOfPressure.PoundForcePerSquareInch)]
        public double FyaV
        {
            get
            {
                return _fyaV;
            }

            // Writes without comparing first and then notifies; the observable result matches the
            // guarded setters.
            set
            {
                _fyaV = value;
                RaisePropertyChanged("FyaV");
            }
        }

        /// <summary>
        /// Gets or Sets "FutaV"
        /// </summary>
        [Quantity(QuantityType.Pressure, (int)DisplayUnitsOfPressure.PoundForcePerSquareInch)]
        public double FutaV
        {
            get
            {
                return _futaV;
            }

            set
            {
                _futaV = value;
            }
        }

        /// <summary>
        /// Gets or Sets "TestStrength"
        /// </summary>
        [Quantity(QuantityType.Pressure, (int)DisplayUnitsOfPressure.MpaMegapascal)]
        public int TestStrength
        {
            // Tagged with megapascals, while the pound-force per square inch tag appears on FutaN
            // and FyaV; anyone converting this int must use its own tagged unit.
            get
            {
                return _testStrength;
            }

            set
            {
                _testStrength = value;
                RaisePropertyChanged("TestStrength");
            }
        }

        /// <summary>
        /// Gets or Sets "HoleLocationID"
        /// </summary>
        public int HoleLocationID
        {
            get
            {
                return _holeLocationID;
            }

            // Unguarded write followed by the event; any int is accepted.
            set
            {
                _holeLocationID = value;
                RaisePropertyChanged("HoleLocationID");
            }
        }

        /// <summary>
        /// Gets or Sets "DeckSize"
        /// </summary>
        public double DeckSize
        {
            get
            {
                return _deckSize;
            }

            // No Quantity attribute, so unlike the tagged lengths it carries no quantity kind.
            set
            {
                _deckSize = value;
                RaisePropertyChanged("DeckSize");
            }
        }

        /// <summary>
        /// Gets or Sets "NpEqC2"
        /// </summary>
        public double NpEqC2
        {
            get
            {
                return _npEqC2;
            }

            // Also untagged, unlike NpEq, even though the names pair up; only the attribute
            // decides which values are tagged.
            set
            {
                _npEqC2 = value;
                RaisePropertyChanged("NpEqC2");
            }
        }

        /// <summary>
        /// Gets or Sets "VsaEqC2"
        /// </summary>
        public double VsaEqC2
        {
            get
            {
                return _vsaEqC2;
            }

            // Untagged double, stored as given and announced.
            set
            {
                _vsaEqC2 = value;
                RaisePropertyChanged("VsaEqC2");
            }
        }

        /// <summary>
        /// Gets or Sets "AlphaGap"
        /// </summary>
        public double AlphaGap
        {
            get
            {
                return _alphaGap;
            }

            // Stored without a range check; a value of 0.0 is kept as is.
            set
            {
                _alphaGap = value;
                RaisePropertyChanged("AlphaGap");
            }
        }

        /// <summary>
        /// Gets or Sets "ScrN"
        /// </summary>
        public double ScrN
        {
            get
            {
                return _scrN;
            }

            // ScrN, CcrN, ScrSP and CcrSP carry no Quantity attribute, so unlike Smin or Cac they
            // are not tagged as lengths.
            set
            {
                _scrN = value;
                RaisePropertyChanged("ScrN");
            }
        }

        /// <summary>
        /// Gets or Sets "CcrN"
        /// </summary>
        public double CcrN
        {
            get
            {
                return _ccrN;
            }
            // Unguarded write then notification, as in the other untagged distances.
            set
            {
                _ccrN = value;
                RaisePropertyChanged("CcrN");
            }
        }

        /// <summary>
        /// Gets or Sets "ScrSP"
        /// </summary>
        public double ScrSP
        {
            get
            {
                return _scrSP;
            }

            // Independent of ScrN; neither is computed from the other.
            set
            {
                _scrSP = value;
                RaisePropertyChanged("ScrSP");
            }
        }

        /// <summary>
        /// Gets or Sets "CcrSP"
        /// </summary>
        public double CcrSP
        {
            get
            {
                return _ccrSP;
            }

            // Stored and announced; no link to CcrN.
            set
            {
                _ccrSP = value;
                RaisePropertyChanged("CcrSP");
            }
        }

        /// <summary>
        /// Gets or Sets "DispDlsN"
        /// </summary>
        public double DispDlsN
        {
            get
            {
                return _dispDlsN;
            }

            // The four displacement values are untagged doubles written without a guard; each
            // assignment notifies.
            set
            {
                _dispDlsN = value;
                RaisePropertyChanged("DispDlsN");
            }
        }

        /// <summary>
        /// Gets or Sets "DispUlsN"
        /// </summary>
        public double DispUlsN
        {
            get
            {
                return _dispUlsN;
            }

            // Stored as given; not compared with DispDlsN.
            set
            {
                _dispUlsN = value;
                RaisePropertyChanged("DispUlsN");
            }
        }

        /// <summary>
        /// Gets or Sets "DispDlsV"
        /// </summary>
        public double DispDlsV
        {
            get
            {
                return _dispDlsV;
            }

            // Independent of the tension displacements above.
            set
            {
                _dispDlsV = value;
                RaisePropertyChanged("DispDlsV");
            }
        }

        /// <summary>
        /// Gets or Sets "DispUlsV"
        /// </summary>
        public double DispUlsV
        {
            get
            {
                return _dispUlsV;
            }

            // Written and announced on every assignment.
            set
            {
                _dispUlsV = value;
                RaisePropertyChanged("DispUlsV");
            }
        }

        /// <summary>
        /// Gets or Sets "Drill Bit ID"
        /// </summary>
        public int DrillBitID
        {
            get
            {
                return _drillBitID;
            }
            // Back to the guarded pattern: write only on change, notify always.
            set
            {
                if (value != _drillBitID)
                {
                    _drillBitID = value;
                }

                RaisePropertyChanged("DrillBitID");
            }
        }

        /// <summary>
        /// Gets or Sets "SettingAccessoryID"
        /// </summary>
        public int SettingAccessoryID
        {
            get
            {
                return _settingaccessoryID;
            }

            // The backing field is spelled _settingaccessoryID; listeners match the event string,
            // which uses the property's own casing.
            set
            {
                if (value != _settingaccessoryID)
                {
                    _settingaccessoryID = value;
                }

                RaisePropertyChanged("SettingAccessoryID");
            }
        }

        /// <summary>
        /// Gets or Sets "Material ID"
        /// </summary>
        public int MaterialID
        {
            get
            {
                return _materialID;
            }
            // Independent of MaterialSteelID and ACIMechanicalMaterialID.
            set
            {
                if (value != _materialID)
                {
                    _materialID = value;
                }

                RaisePropertyChanged("MaterialID");
            }
        }

        /// <summary>
        /// Gets or Sets "MaterialSteelID"
        /// </summary>
        public int MaterialSteelID
        {
            get
            {
                return _materialSteelID;
            }

            // Stored as given; no check ties it to MaterialID.
            set
            {
                if (value != _materialSteelID)
                {
                    _materialSteelID = value;
                }

                RaisePropertyChanged("MaterialSteelID");
            }
        }

        /// <summary>
        /// True when the anchor is "Is Ductile"
        /// </summary>
        public bool IsDuctile
        {
            get
            {
                return _isDuctile;
            }

            // Separate from the IsBrittle auto-property: both can be true or both false at once,
            // and only IsDuctile raises an event.
            set
            {
                if (value != _isDuctile)
                {
                    _isDuctile = value;
                }

                RaisePropertyChanged("IsDuctile");
            }
        }

        /// <summary>
        /// Gets or Sets "AseN"
        /// </summary>
        [Quantity(QuantityType.Area, -1)]
        public double AseN
        {
            get
            {
                return _aseN;
            }

            // Tagged as an area; independent of AseV and EffectiveSteelArea.
            set
            {
                if (value != _aseN)
                {
                    _aseN = value;
                }

                RaisePropertyChanged("AseN");
            }
        }

        /// <summary>
        /// Gets or Sets "AseV"
        /// </summary>
        [Quantity(QuantityType.Area, -1)]
        public double AseV
        {
            get
            {
                return _aseV;
            }

            // Stored as given; not derived from AseN.
            set
            {
                if (value != _aseV)
                {
                    _aseV = value;
                }

                RaisePropertyChanged("AseV");
            }
        }

        /// <summary>
        /// Gets or Sets "PsiCN"
        /// </summary>
        public double PsiCN
        {
            get
            {
                return _psiCN;
            }

            // Stored without a range check; 0.0 is kept, not replaced by a default.
            set
            {
                if (value != _psiCN)
                {
                    _psiCN = value;
                }

                RaisePropertyChanged("PsiCN");
            }
        }

        /// <summary>
        /// Gets or Sets "PsiCP"
        /// </summary>
        public double PsiCP
        {
            get
            {
                return _psiCP;
            }

            // Independent of PsiCN.
            set
            {
                if (value != _psiCP)
                {
                    _psiCP = value;
                }

                RaisePropertyChanged("PsiCP");
            }
        }

        /// <summary>
        /// Gets or Sets "Abrg"
        /// </summary>
        [Quantity(QuantityType.Area, -1)]
        public double Abrg
        {
            get
            {
                return _abrg;
            }
            // Abrg and BearingArea are separate properties with no syncing; only Abrg raises
            // PropertyChanged.
            set
            {
                if (value != _abrg)
                {
                    _abrg = value;
                }

                RaisePropertyChanged("Abrg");
            }
        }

        /// <summary>
        /// Gets or Sets "AlphaSeismicV"
        /// </summary>
        public double AlphaSeismicV
        {
            get
            {
                return _alphaSeismicV;
            }

            // Guarded store and unconditional event, as in the other factor setters.
            set
            {
                if (value != _alphaSeismicV)
                {
                    _alphaSeismicV = value;
                }

                RaisePropertyChanged("AlphaSeismicV");
            }
        }

        /// <summary>
        /// Gets or Sets "MaterialClassID"
        /// </summary>
        public int MaterialClassID
        {
            // This and the other auto-properties raise no PropertyChanged, so a view bound to them
            // does not refresh when code assigns a new value.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "SpecificationID"
        /// </summary>
        public int SpecificationID
        {
            // Only the ID is held here; SpecificationName is a separate property and is not
            // updated when this changes.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "MaterialGrade"
        /// </summary>
        public string MaterialGrade
        {
            // Plain text with no notification; null until assigned.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "Material Yeild"
        /// </summary>
        [Quantity(QuantityType.Pressure, -1)]
        public double MaterialYield
        {
            // Tagged as a pressure with -1, like the lengths, whereas FutaN and FyaV name a
            // specific pressure unit.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "Material Ultimate"
        /// </summary>
        [Quantity(QuantityType.Pressure, -1)]
        public double MaterialUltimate
        {
            // Stored as given; no check that it exceeds MaterialYield.
            get;
            set;
        }

        /// <summary>
        /// True when the material is "IsBrittle"
        /// </summary>
        public bool IsBrittle
        {
            // Defaults to false and raises no event.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "Insert Geometry ID"
        /// </summary>
        public int InsertGeometryID
        {
            // Plain ID; independent of InsertFamilyID.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "Insert Family ID"
        /// </summary>
        public int InsertFamilyID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "Nominal Diameter"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double NominalDiameter
        {
            // Separate from AnchorDiameter; the two exist side by side and nothing keeps them
            // equal.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "DisplayNominalDiameter"
        /// </summary>
        public string DisplayNominalDiameter
        {
            // Display text is kept apart from NominalDiameter, so changing the number leaves this
            // string as it was.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "ThreadsPerInch"
        /// </summary>
        public int ThreadsPerInch
        {
            // Whole-number count; 0 until assigned.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "EffectiveSteelArea"
        /// </summary>
        [Quantity(QuantityType.Area, -1)]
        public double EffectiveSteelArea
        {
            // Tagged as an area; independent of AseN and AseV.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "DistanceF"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceF
        {
            // Each Distance value comes with Min and Max siblings, but none is clamped: DistanceF
            // = 10 with DistanceFMax = 5 is stored as is.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "DistanceFMin"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceFMin
        {
            // Not checked against DistanceFMax; a minimum above the maximum is accepted.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "DistanceFMax"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceFMax
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "DistanceC"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceC
        {
            // Same unchecked pattern as DistanceF and its limits.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "DistanceCMin"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceCMin
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "DistanceCMax"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceCMax
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "DistanceH"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceH
        {
            // Stored without clamping to DistanceHMin or DistanceHMax.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "DistanceHMin"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceHMin
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "DistanceHMax"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceHMax
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "DistanceAH"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceAH
        {
            // Tagged length with no Min or Max siblings.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "DistanceAD"
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceAD
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "BearingArea"
        /// </summary>
        [Quantity(QuantityType.Area, -1)]
        public double BearingArea
        {
            // Auto-property, unlike Abrg; assigning it raises no event.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "Fixture AnchorBrandId"
        /// </summary>
        public int AnchorBrandId
        {
            // Plain int with no notification.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "AnchorImage"
        /// </summary>
        public byte[] AnchorImage
        {
            get
            {
                return _anchorImage;
            }

            // For an array, != compares references. A new array with identical bytes is still
            // written, while the same instance after its contents were edited is not; the event
            // fires in both cases.
            set
            {
                if (value != _anchorImage)
                {
                    _anchorImage = value;
                }

                RaisePropertyChanged("AnchorImage");
            }
        }

        /// <summary>
        /// Gets or Sets "ImageId"
        /// </summary>
        public int ImageId
        {
            get
            {
                return _imageId;
            }

            // Kept apart from AnchorImage; setting one does not load or clear the other.
            set
            {
                if (value != _imageId)
                {
                    _imageId = value;
                }

                RaisePropertyChanged("ImageId");
            }
        }

        /// <summary>
        /// Gets or Sets "ApprovalStartDate" in datetime
        /// </summary>
        public DateTime ApprovalStartDate
        {
            get
            {
                return _approvalStartDate;
            }

            // DateTime != compares ticks only, so two values for the same instant with different
            // Kind count as equal and the stored Kind stays unchanged.
            set
            {
                if (value != _approvalStartDate)
                {
                    _approvalStartDate = value;
                }

                RaisePropertyChanged("ApprovalStartDate");
            }
        }

        /// <summary>
        /// Gets or Sets "ApprovalEndDate" in datetime
        /// </summary>
        public DateTime ApprovalEndDate
        {
            get
            {
                return _approvalEndDate;
            }

            // No check that the end date follows the start date; any pair is stored.
            set
            {
                if (value != _approvalEndDate)
                {
                    _approvalEndDate = value;
                }

                RaisePropertyChanged("ApprovalEndDate");
            }
        }

        /// <summary>
        /// Gets or Sets "ApprovalDateRevision"
        /// </summary>
        public DateTime ApprovalDateRevision
        {
            get
            {
                return _approvalDateRevision;
            }

            // Independent of the start and end dates; stored as given.
            set
            {
                if (value != _approvalDateRevision)
                {
                    _approvalDateRevision = value;
                }

                RaisePropertyChanged("ApprovalDateRevision");
            }
        }

        /// <summary>
        /// Gets or Sets "Approval"
        /// </summary>
        public string Approval
        {
            get
            {
                return _approval;
            }

            // String comparison by content, as in AnchorDisplaySize; null is accepted.
            set
            {
                if (value != _approval)
                {
                    _approval = value;
                }

                RaisePropertyChanged("Approval");
            }
        }

        /// <summary>
        /// Gets or Sets "Approval Report Number"
        /// </summary>
        public string ApprovalReportNumber
        {
            // Auto-property, so unlike Approval it raises no event when changed.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "Approval Report Title"
        /// </summary>
        public string ApprovalReportTitle
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets "Organization Abbreviation"
        /// </summary>
        public string OrganizationAbbreviation
        {
            get
            {
                return _organizationAbbreviation;
            }

            // Unguarded write and event; independent of OrganizationAbbr.
            set
            {
                _organizationAbbreviation = value;
                RaisePropertyChanged("OrganizationAbbreviation");
            }
        }

        /// <summary>
        /// Gets or Sets "MaterialType"
        /// </summary>
        public string MaterialType
        {
            get
            {
                return _materialType;
            }

            // Guarded by string content; equal text keeps the previous instance.
            set
            {
                if (value != _materialType)
                {
                    _materialType = value;
                }

                RaisePropertyChanged("MaterialType");
            }
        }

        /// <summary>
        /// Gets or Sets "MaterialClassName"
        /// </summary>
        public string MaterialClassName
        {
            get
            {
                return _materialClassName;
            }
            // Kept separately from MaterialClassID; setting the name does not change the ID.
            set
            {
                if (value != _materialClassName)
                {
                    _materialClassName = value;
                }

                RaisePropertyChanged("MaterialClassName");
            }
        }

        /// <summary>
        /// Gets or Sets "SpecificationName"
        /// </summary>
        public string SpecificationName
        {
            get
            {
                return _specificationName;
            }

            // Unguarded write and event; not tied to SpecificationID.
            set
            {
                _specificationName = value;
                RaisePropertyChanged("SpecificationName");
            }
        }

        /// <summary>
        /// Gets or Sets "OrganizationAbbr"
        /// </summary>
        public string OrganizationAbbr
        {
            get
            {
                return _organizationAbbr;
            }

            // A store separate from OrganizationAbbreviation; callers must set the one they read.
            set
            {
                _organizationAbbr = value;
                RaisePropertyChanged("OrganizationAbbr");
            }
        }

        /// <summary>
        /// Gets or Sets "Anchor Material For Report"
        /// </summary>
        public string AnchorMaterialForReport
        {
            // Plain text with no notification; null until assigned.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the active anchor size
        /// </summary>
        [Xml.XmlIgnore]
        public BusinessObjects.AnchorTree.AnchorSize ActiveAnchor
        {
            // The attribute keeps it out of XML, so after an XML round trip it is null and the
            // caller must set it again.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value if Set Active Anchor button is clicked from View -> Cataloque Anchor Tree.
        /// This will help to disable edit behaviour in Design Inputs anchor group.
        /// </summary>
        [Xml.XmlIgnore]
        public bool IsSetActiveFromAnchorTree
        {
            // Also excluded from XML, so it comes back false after deserialization, whatever it
            // was before saving.
            get;
            set;
        }

        /// <summary>
        /// Nut Geometry Id.
        /// </summary>
        public int NutGeometryID
        {
            // Plain ID, independent of NutFamilyID.
            get;
            set;
        }

        /// <summary>
        /// Nut Family Id.
        /// </summary>
        public int NutFamilyID
        {
            get;
            set;
        }

        /// <summary>
        /// Width Across Flats (S).
        /// </summary>
        public double WidthAcrossFlats
        {
            // Untagged double, unlike the Quantity-tagged lengths, and raises no event.
            get;
            set;
        }

        /// <summary>
        /// Width Across Corners
        /// </summary>
        public double WidthAcrossCorners
        {
            get
            {
                return _widthAcrossCorners;
            }
            // The one nut dimension that notifies; WidthAcrossFlats, set alongside it, raises
            // nothing.
            set
            {
                if (value != _widthAcrossCorners)
                {
                    _widthAcrossCorners = value;
                }

                RaisePropertyChanged("WidthAcrossCorners");
            }
        }

        /// <summary>
        /// Nut Height
        /// </summary>
        public double NutHeight
        {
            // Auto-property with no Quantity tag; 0.0 until assigned.
            get;
            set;
        }

        /// <summary>
        /// Washer Geometry Id.
        /// </summary>
        public int WasherGeometryID
        {
            // Independent of WasherFamilyID; no event on change.
            get;
            set;
        }

        /// <summary>
        /// Washer Family Id.
        /// </summary>
        public int WasherFamilyID
        {
            get;
            set;
        }

        /// <summary>
        /// Washer OD
        /// </summary>
        public double WasherOD
        {
            // Untagged double, stored as given.
            get;
            set;
        }

        /// <summary>
        /// Washer Thickness
        /// </summary>
        public double WasherThickness
        {
            // Auto-property; no check against WasherOD.
            get;
            set;
        }

        #endregion

        #region Events
        /// <summary>
        /// raises events when property values are changes
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// raises events when property values are changes
        /// </summary>
        /// <param name="propertyName">name of the property</param>
        private void RaisePropertyChanged(string propertyName)
        {
            // The null-conditional call reads the delegate once and does nothing when there are no
            // subscribers. It passes this object as the sender, so one handler can serve many
            // instances, and handlers run on the thread that called the setter.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
