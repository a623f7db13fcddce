/*
 * Carries the per-size data for an adhesive anchor insert in a form that views can bind to and
 * that can be binary-serialized. It holds identifiers for the anchor, drill bit, base material,
 * hole condition and material, along with bond stress values for four temperature indexes in
 * cracked, uncracked and two seismic sets. It also holds edge, spacing and embedment limits,
 * installation factors, insert, nut and washer geometry, and approval details. Many numeric
 * members carry a Quantity attribute that names a UnitsNet quantity type (length, area, pressure
 * or factor). Properties with guarded backing fields call RaisePropertyChanged on each set, while
 * the auto-properties and the A_Temp properties do not. No member reads another, so values can be
 * assigned in any order.
 */
using DALRONO.TORMEREX.Shared.CustomAttributes;
using System;

namespace DALRONO.TORMEREX.BusinessLogic.Models.CBP
{
    [Serializable]
    public class InsertSizeAdditionalPropertiesForAdhesiveAnchors : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private fields

        /// <summary>
        /// These fields back the notifying properties below. Each keeps its C# default (0, 0.0,
        /// null or DateTime.MinValue) until its property is set.
        /// </summary>
        private int _aCIChemical;
        private int _anchorID;
        private int _drillBitID;
        private int _baseMaterialID;
        private double _kcUncracked;
        private double _kcCracked;
        private double _spacingMin;
        private double _edgeMin;
        private double _edgeMinReduced;
        private double _alphaSeismic;
        private double _nExpUncr;
        private double _nExpCr;
        private int _tempRange1ID;
        /// <summary>
        /// The Quantity tags for the two short-term factors sit on these backing fields rather than
        /// on the ShortTermLF1 and ShortTermLF2 properties. Reflection over the properties' own
        /// attributes therefore finds no tag on them.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        private double _shortTermLF1;
        private int _tempRange2ID;
        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        private double _shortTermLF2;
        private int _tempRangeID3;
        private int _tempRange4ID;
        private double _factorK7;
        private double _dLSNT1;
        private double _uLSNT1;
        private double _dLSV;
        private double _uLSV;
        private int _aCIChemicalBondID;
        private int _aCIChemicalID;
        private int _holeConditionID;
        private double _phi;
        private double _hefMin;
        private double _hefMax;
        private int _category;
        private double _tauUnCrackedT1;
        private double _tauCrackedT1;
        private double _tauUnCrackedT2;
        private double _tauCrackedT2;
        private double _tauUnCrackedT3;
        private double _tauCrackedT3;
        private double _tauUnCrackedT4;
        private double _tauCrackedT4;
        private double _tauSeisT1C1;
        private double _tauSeisT2C1;
        private double _tauSeisT3C1;
        private double _tauSeisT4C1;
        private double _tauSeisT1C2;
        private double _tauSeisT2C2;
        private double _tauSeisT3C2;
        private double _tauSeisT4C2;
        private double _gammaInstNuncr;
        private double _gammaInstNcr;
        private double _gammaInstVconc;
        /// <summary>
        /// These fields back the A_Temp properties. They have no leading underscore, and their
        /// setters raise no change event.
        /// </summary>
        private int a_TempLong1;
        private int a_TempShort1;
        private int a_TempLong2;
        private int a_TempShort2;
        private int a_TempLong3;
        private int a_TempShort3;
        private int a_TempLong4;
        private int a_TempShort4;
        /// <summary>
        /// These fields back the image, approval, material, nut and washer properties in the
        /// Prepared Field region.
        /// </summary>
        private byte[] _anchorImage;
        private int _imageId;
        private DateTime _approvalStartDate;
        private DateTime _approvalEndDate;
        private DateTime _approvalRevisionDate;
        private string _materialType;
        private string _materialClassName;
        private string _specificationName;
        private string _organizationAbbr;
        private string _organizationAbbreviation;
        private string _approval;
        private int _nutGeometryID;
        private int _nutFamilyID;
        private double _widthAcrossFlats;
        private double _widthAcrossCorners;
        private double _nutHeight;
        private int _washerGeometryID;
        private int _washerFamilyID;
        private double _washerOD;
        private double _washerThickness;

        #endregion Private fields

        /// <summary>
        /// These three flags are auto-properties. They default to false and raise no
        /// PropertyChanged when set.
        /// </summary>
        public bool IsStandoffPermitted { get; set; }
        public bool IsClampingRequired { get; set; }

        public bool IsAnchorCrackApproved { get; set; }

        /// <summary>
        /// Every guarded setter in this class follows one pattern: it stores only when the value
        /// differs, then raises PropertyChanged with the property's name on every call. A listener
        /// therefore gets an event even when an identical value is assigned.
        /// </summary>
        public int ACIChemical
        {
            get
            {
                return _aCIChemical;
            }
            set
            {
                if (value != _aCIChemical)
                {
                    _aCIChemical = value;
                }
                RaisePropertyChanged("ACIChemical");
            }
        }

        public int AnchorID
        {
            get
            {
                return _anchorID;
            }
            set
            {
                if (value != _anchorID)
                {
                    _anchorID = value;
                }
                RaisePropertyChanged("AnchorID");
            }
        }

        /// <summary>
        /// Example: assigning DrillBitID = 5 on a new object stores 5 and raises one event.
        /// Assigning 5 again skips the store but raises a second DrillBitID event.
        /// </summary>
        public int DrillBitID
        {
            get
            {
                return _drillBitID;
            }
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
        /// ID properties are ints that default to 0, so an unset BaseMaterialID reads 0 rather than
        /// null.
        /// </summary>
        public int BaseMaterialID
        {
            get
            {
                return _baseMaterialID;
            }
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
        /// KcUncracked and KcCracked are stored independently. Nothing here derives one from the
        /// other or compares them.
        /// </summary>
        public double KcUncracked
        {
            get
            {
                return _kcUncracked;
            }
            set
            {
                if (value != _kcUncracked)
                {
                    _kcUncracked = value;
                }
                RaisePropertyChanged("KcUncracked");
            }
        }

        public double KcCracked
        {
            get
            {
                return _kcCracked;
            }
            set
            {
                if (value != _kcCracked)
                {
                    _kcCracked = value;
                }
                RaisePropertyChanged("KcCracked");
            }
        }

        /// <summary>
        /// SpacingMin, EdgeMin and EdgeMinReduced carry the Length quantity type. No setter keeps
        /// EdgeMinReduced at or below EdgeMin, so any pair is accepted as given.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double SpacingMin
        {
            get
            {
                return _spacingMin;
            }
            set
            {
                if (value != _spacingMin)
                {
                    _spacingMin = value;
                }
                RaisePropertyChanged("SpacingMin");
            }
        }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double EdgeMin
        {
            get
            {
                return _edgeMin;
            }
            set
            {
                if (value != _edgeMin)
                {
                    _edgeMin = value;
                }
                RaisePropertyChanged("EdgeMin");
            }
        }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double EdgeMinReduced
        {
            get
            {
                return _edgeMinReduced;
            }
            set
            {
                if (value != _edgeMinReduced)
                {
                    _edgeMinReduced = value;
                }
                RaisePropertyChanged("EdgeMinReduced");
            }
        }

        /// <summary>
        /// AlphaSeismic raises change events, while AlphaSeismicV and AlphaSeismicVC2 further down
        /// are plain auto-properties with no event.
        /// </summary>
        public double AlphaSeismic
        {
            get
            {
                return _alphaSeismic;
            }
            set
            {
                if (value != _alphaSeismic)
                {
                    _alphaSeismic = value;
                }
                RaisePropertyChanged("AlphaSeismic");
            }
        }

        /// <summary>
        /// The lowercase names nExpUncr and nExpCr are also the strings passed to
        /// RaisePropertyChanged, so binding paths must use that same casing.
        /// </summary>
        public double nExpUncr
        {
            get
            {
                return _nExpUncr;
            }
            set
            {
                if (value != _nExpUncr)
                {
                    _nExpUncr = value;
                }
                RaisePropertyChanged("nExpUncr");
            }
        }

        public double nExpCr
        {
            get
            {
                return _nExpCr;
            }
            set
            {
                if (value != _nExpCr)
                {
                    _nExpCr = value;
                }
                RaisePropertyChanged("nExpCr");
            }
        }

        /// <summary>
        /// Four temperature range IDs are stored, but only ranges 1 and 2 have a ShortTermLF
        /// companion property in this class.
        /// </summary>
        public int TempRange1ID
        {
            get
            {
                return _tempRange1ID;
            }
            set
            {
                if (value != _tempRange1ID)
                {
                    _tempRange1ID = value;
                }
                RaisePropertyChanged("TempRange1ID");
            }
        }

        public double ShortTermLF1
        {
            get
            {
                return _shortTermLF1;
            }
            set
            {
                if (value != _shortTermLF1)
                {
                    _shortTermLF1 = value;
                }
                RaisePropertyChanged("ShortTermLF1");
            }
        }

        public int TempRange2ID
        {
            get
            {
                return _tempRange2ID;
            }
            set
            {
                if (value != _tempRange2ID)
                {
                    _tempRange2ID = value;
                }
                RaisePropertyChanged("TempRange2ID");
            }
        }

        public double ShortTermLF2
        {
            get
            {
                return _shortTermLF2;
            }
            set
            {
                if (value != _shortTermLF2)
                {
                    _shortTermLF2 = value;
                }
                RaisePropertyChanged("ShortTermLF2");
            }
        }

        /// <summary>
        /// The third range ID is named TempRangeID3, with the number last, unlike the other three
        /// range IDs. Bindings must use that exact name.
        /// </summary>
        public int TempRangeID3
        {
            get
            {
                return _tempRangeID3;
            }
            set
            {
                if (value != _tempRangeID3)
                {
                    _tempRangeID3 = value;
                }
                RaisePropertyChanged("TempRangeID3");
            }
        }

        public int TempRange4ID
        {
            get
            {
                return _tempRange4ID;
            }
            set
            {
                if (value != _tempRange4ID)
                {
                    _tempRange4ID = value;
                }
                RaisePropertyChanged("TempRange4ID");
            }
        }

        /// <summary>
        /// FactorK7 and the DLSNT1, ULSNT1, DLSV and ULSV values are plain doubles with no Quantity
        /// tag, unlike the length and pressure values around them.
        /// </summary>
        public double FactorK7
        {
            get
            {
                return _factorK7;
            }
            set
            {
                if (value != _factorK7)
                {
                    _factorK7 = value;
                }
                RaisePropertyChanged("FactorK7");
            }
        }

        public double DLSNT1
        {
            get
            {
                return _dLSNT1;
            }
            set
            {
                if (value != _dLSNT1)
                {
                    _dLSNT1 = value;
                }
                RaisePropertyChanged("DLSNT1");
            }
        }

        /// <summary>
        /// The four DLS and ULS values are independent; nothing in this class combines or checks
        /// them.
        /// </summary>
        public double ULSNT1
        {
            get
            {
                return _uLSNT1;
            }
            set
            {
                if (value != _uLSNT1)
                {
                    _uLSNT1 = value;
                }
                RaisePropertyChanged("ULSNT1");
            }
        }

        public double DLSV
        {
            get
            {
                return _dLSV;
            }
            set
            {
                if (value != _dLSV)
                {
                    _dLSV = value;
                }
                RaisePropertyChanged("DLSV");
            }
        }

        public double ULSV
        {
            get
            {
                return _uLSV;
            }
            set
            {
                if (value != _uLSV)
                {
                    _uLSV = value;
                }
                RaisePropertyChanged("ULSV");
            }
        }

        /// <summary>
        /// ACIChemicalBondID and ACIChemicalID are stored apart from the ACIChemical value at the
        /// top. Setting one leaves the others unchanged.
        /// </summary>
        public int ACIChemicalBondID
        {
            get
            {
                return _aCIChemicalBondID;
            }
            set
            {
                if (value != _aCIChemicalBondID)
                {
                    _aCIChemicalBondID = value;
                }
                RaisePropertyChanged("ACIChemicalBondID");
            }
        }

        public int ACIChemicalID
        {
            get
            {
                return _aCIChemicalID;
            }
            set
            {
                if (value != _aCIChemicalID)
                {
                    _aCIChemicalID = value;
                }
                RaisePropertyChanged("ACIChemicalID");
            }
        }

        public int HoleConditionID
        {
            get
            {
                return _holeConditionID;
            }
            set
            {
                if (value != _holeConditionID)
                {
                    _holeConditionID = value;
                }
                RaisePropertyChanged("HoleConditionID");
            }
        }

        /// <summary>
        /// Phi has no tag and no check, so any double, including zero or a negative value, is
        /// stored.
        /// </summary>
        public double Phi
        {
            get
            {
                return _phi;
            }
            set
            {
                if (value != _phi)
                {
                    _phi = value;
                }
                RaisePropertyChanged("Phi");
            }
        }

        /// <summary>
        /// HefMin and HefMax are stored separately. No setter enforces HefMin &lt;= HefMax, so an
        /// inverted pair is kept as assigned.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double HefMin
        {
            get
            {
                return _hefMin;
            }
            set
            {
                if (value != _hefMin)
                {
                    _hefMin = value;
                }
                RaisePropertyChanged("HefMin");
            }
        }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double HefMax
        {
            get
            {
                return _hefMax;
            }
            set
            {
                if (value != _hefMax)
                {
                    _hefMax = value;
                }
                RaisePropertyChanged("HefMax");
            }
        }

        /// <summary>
        /// Category is a plain int, and the setter accepts any value without a range check.
        /// </summary>
        public int Category
        {
            get
            {
                return _category;
            }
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
        /// Every Tau property carries the Pressure quantity type with the same second argument, 29.
        /// The uncracked and cracked values come in pairs for indexes T1 to T4.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauUnCrackedT1
        {
            get
            {
                return _tauUnCrackedT1;
            }
            set
            {
                if (value != _tauUnCrackedT1)
                {
                    _tauUnCrackedT1 = value;
                }
                RaisePropertyChanged("TauUnCrackedT1");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauCrackedT1
        {
            get
            {
                return _tauCrackedT1;
            }
            set
            {
                if (value != _tauCrackedT1)
                {
                    _tauCrackedT1 = value;
                }
                RaisePropertyChanged("TauCrackedT1");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauUnCrackedT2
        {
            get
            {
                return _tauUnCrackedT2;
            }
            set
            {
                if (value != _tauUnCrackedT2)
                {
                    _tauUnCrackedT2 = value;
                }
                RaisePropertyChanged("TauUnCrackedT2");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauCrackedT2
        {
            get
            {
                return _tauCrackedT2;
            }
            set
            {
                if (value != _tauCrackedT2)
                {
                    _tauCrackedT2 = value;
                }
                RaisePropertyChanged("TauCrackedT2");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauUnCrackedT3
        {
            get
            {
                return _tauUnCrackedT3;
            }
            set
            {
                if (value != _tauUnCrackedT3)
                {
                    _tauUnCrackedT3 = value;
                }
                RaisePropertyChanged("TauUnCrackedT3");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauCrackedT3
        {
            get
            {
                return _tauCrackedT3;
            }
            set
            {
                if (value != _tauCrackedT3)
                {
                    _tauCrackedT3 = value;
                }
                RaisePropertyChanged("TauCrackedT3");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauUnCrackedT4
        {
            get
            {
                return _tauUnCrackedT4;
            }
            set
            {
                if (value != _tauUnCrackedT4)
                {
                    _tauUnCrackedT4 = value;
                }
                RaisePropertyChanged("TauUnCrackedT4");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauCrackedT4
        {
            get
            {
                return _tauCrackedT4;
            }
            set
            {
                if (value != _tauCrackedT4)
                {
                    _tauCrackedT4 = value;
                }
                RaisePropertyChanged("TauCrackedT4");
            }
        }

        /// <summary>
        /// The seismic bond stresses form two sets of four, C1 and C2, each indexed T1 to T4. They
        /// use the same Pressure tag as the static values above.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauSeisT1C1
        {
            get
            {
                return _tauSeisT1C1;
            }
            set
            {
                if (value != _tauSeisT1C1)
                {
                    _tauSeisT1C1 = value;
                }
                RaisePropertyChanged("TauSeisT1C1");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauSeisT2C1
        {
            get
            {
                return _tauSeisT2C1;
            }
            set
            {
                if (value != _tauSeisT2C1)
                {
                    _tauSeisT2C1 = value;
                }
                RaisePropertyChanged("TauSeisT2C1");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauSeisT3C1
        {
            get
            {
                return _tauSeisT3C1;
            }
            set
            {
                if (value != _tauSeisT3C1)
                {
                    _tauSeisT3C1 = value;
                }
                RaisePropertyChanged("TauSeisT3C1");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauSeisT4C1
        {
            get
            {
                return _tauSeisT4C1;
            }
            set
            {
                if (value != _tauSeisT4C1)
                {
                    _tauSeisT4C1 = value;
                }
                RaisePropertyChanged("TauSeisT4C1");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauSeisT1C2
        {
            get
            {
                return _tauSeisT1C2;
            }
            set
            {
                if (value != _tauSeisT1C2)
                {
                    _tauSeisT1C2 = value;
                }
                RaisePropertyChanged("TauSeisT1C2");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauSeisT2C2
        {
            get
            {
                return _tauSeisT2C2;
            }
            set
            {
                if (value != _tauSeisT2C2)
                {
                    _tauSeisT2C2 = value;
                }
                RaisePropertyChanged("TauSeisT2C2");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauSeisT3C2
        {
            get
            {
                return _tauSeisT3C2;
            }
            set
            {
                if (value != _tauSeisT3C2)
                {
                    _tauSeisT3C2 = value;
                }
                RaisePropertyChanged("TauSeisT3C2");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public double TauSeisT4C2
        {
            get
            {
                return _tauSeisT4C2;
            }
            set
            {
                if (value != _tauSeisT4C2)
                {
                    _tauSeisT4C2 = value;
                }
                RaisePropertyChanged("TauSeisT4C2");
            }
        }

        /// <summary>
        /// The installation gamma factors are dimensionless and carry the factor tag, so no unit
        /// conversion applies to them.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        public double GammaInstNuncr
        {
            get
            {
                return _gammaInstNuncr;
            }
            set
            {
                if (value != _gammaInstNuncr)
                {
                    _gammaInstNuncr = value;
                }
                RaisePropertyChanged("GammaInstNuncr");
            }
        }

        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        public double GammaInstNcr
        {
            get
            {
                return _gammaInstNcr;
            }
            set
            {
                if (value != _gammaInstNcr)
                {
                    _gammaInstNcr = value;
                }
                RaisePropertyChanged("GammaInstNcr");
            }
        }

        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        public double GammaInstVconc
        {
            get
            {
                return _gammaInstVconc;
            }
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
        /// The A_Temp properties are ints tagged as Factor. Their setters store without comparing
        /// and, unlike the doubles above, raise no PropertyChanged.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        public int A_TempLong1
        {
            get
            {
                return a_TempLong1;
            }
            set
            {
                a_TempLong1 = value;
            }
        }

        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        public int A_TempShort1
        {
            get
            {
                return a_TempShort1;
            }
            set
            {
                a_TempShort1 = value;
            }
        }

        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        public int A_TempLong2
        {
            get
            {
                return a_TempLong2;
            }
            set
            {
                a_TempLong2 = value;
            }
        }

        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        public int A_TempShort2
        {
            get
            {
                return a_TempShort2;
            }
            set
            {
                a_TempShort2 = value;
            }
        }

        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        public int A_TempLong3
        {
            get
            {
                return a_TempLong3;
            }
            set
            {
                a_TempLong3 = value;
            }
        }

        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        public int A_TempShort3
        {
            get
            {
                return a_TempShort3;
            }
            set
            {
                a_TempShort3 = value;
            }
        }

        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        public int A_TempLong4
        {
            get
            {
                return a_TempLong4;
            }
            set
            {
                a_TempLong4 = value;
            }
        }

        [Quantity(UnitsNet.QuantityType.Factor, -1)]
        public int A_TempShort4
        {
            get
            {
                return a_TempShort4;
            }
            set
            {
                a_TempShort4 = value;
            }
        }

        /// <summary>
        /// From here the material, insert geometry and drilling values are auto-properties without
        /// notification, defaulting to 0 or null.
        /// </summary>
        public int MaterialSteelID { get; set; }
        public int MaterialClassID { get; set; }
        public int SpecificationID { get; set; }
        public string MaterialGrade { get; set; }

        /// <summary>
        /// MaterialYield and MaterialUltimate share a Pressure tag whose second argument, 16,
        /// differs from the 29 used on the bond stresses.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Pressure, 16)]
        public double MaterialYield { get; set; }

        [Quantity(UnitsNet.QuantityType.Pressure, 16)]
        public double MaterialUltimate { get; set; }

        public bool IsBrittle { get; set; }

        public int MaterialID { get; set; }
        public int InsertGeometryID { get; set; }
        public int InsertFamilyID { get; set; }

        /// <summary>
        /// NominalDiameter is length-tagged. DisplayNominalDiameter holds a separate string and is
        /// not derived from it.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double NominalDiameter { get; set; }

        public string DisplayNominalDiameter { get; set; }
        /// <summary>
        /// ThreadsPerInch is an untagged int and reads 0 until assigned.
        /// </summary>
        public int ThreadsPerInch { get; set; }

        /// <summary>
        /// EffectiveSteelArea and BearingArea carry the Area quantity type rather than Length.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Area, -1)]
        public double EffectiveSteelArea { get; set; }

        /// <summary>
        /// The F, C and H distances each come as a value with Min and Max companions, all
        /// length-tagged. No setter checks that a value lies inside its bounds.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double DistanceF { get; set; }

        /// <summary>
        /// DistanceFMin carries the same length tag as DistanceF and DistanceFMax, so it is
        /// handled as a length.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double DistanceFMin { get; set; }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double DistanceFMax { get; set; }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double DistanceC { get; set; }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double DistanceCMin { get; set; }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double DistanceCMax { get; set; }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double DistanceH { get; set; }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double DistanceHMin { get; set; }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double DistanceHMax { get; set; }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double DistanceAH { get; set; }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double DistanceAD { get; set; }

        [Quantity(UnitsNet.QuantityType.Area, -1)]
        public double BearingArea { get; set; }

        /// <summary>
        /// Cac is length-tagged, while CcrSP and ScrSP further down have no tag.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double Cac { get; set; }

        /// <summary>
        /// DrillBitNominalDiameter has no Quantity tag, unlike NominalDiameter.
        /// </summary>
        public double DrillBitNominalDiameter { get; set; }
        public int DrillingMethodID { get; set; }

        /// <summary>
        /// InsertId is independent of InsertGeometryID and InsertFamilyID above, and setting it
        /// changes neither.
        /// </summary>
        public int InsertId { get; set; }

        public double AlphaSeismicV { get; set; }
        public double AlphaSeismicVC2 { get; set; }

        /// <summary>
        /// Subscribers are stored in this event field. It is marked NonSerialized.
        /// </summary>
        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call is needed because the event field has no initializer. It is
        /// null until a handler subscribes, and again after binary deserialization.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #region Prepared Field

        /// <summary>
        /// The != test compares arrays by reference, so assigning a different array with the same
        /// bytes still replaces the stored one. The event fires either way.
        /// </summary>
        public byte[] AnchorImage
        {
            get
            {
                return _anchorImage;
            }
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
        /// ImageId is spelled with a lowercase d here, whereas AnchorFamily uses ImageID. Bindings
        /// must follow each class's own spelling.
        /// </summary>
        public int ImageId
        {
            get
            {
                return _imageId;
            }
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
        /// DateTime equality compares ticks only, so a value that differs just in Kind counts as
        /// equal and is not stored. The event still fires in that case.
        /// </summary>
        public DateTime ApprovalStartDate
        {
            get
            {
                return _approvalStartDate;
            }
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
        /// ApprovalEndDate is not checked against ApprovalStartDate, so any pair of dates is
        /// stored.
        /// </summary>
        public DateTime ApprovalEndDate
        {
            get
            {
                return _approvalEndDate;
            }
            set
            {
                if (value != _approvalEndDate)
                {
                    _approvalEndDate = value;
                }
                RaisePropertyChanged("ApprovalEndDate");
            }
        }

        public DateTime ApprovalRevisionDate
        {
            get
            {
                return _approvalRevisionDate;
            }
            set
            {
                if (value != _approvalRevisionDate)
                {
                    _approvalRevisionDate = value;
                }
                RaisePropertyChanged("ApprovalRevisionDate");
            }
        }

        /// <summary>
        /// String != compares by value, so assigning an equal string keeps the existing instance
        /// while still raising the event.
        /// </summary>
        public string MaterialType
        {
            get
            {
                return _materialType;
            }
            set
            {
                if (value != _materialType)
                {
                    _materialType = value;
                }
                RaisePropertyChanged("MaterialType");
            }
        }

        public string MaterialClassName
        {
            get
            {
                return _materialClassName;
            }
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
        /// SpecificationName and the two organization setters store without comparing and raise the
        /// event each time. The inner braces only form a block.
        /// </summary>
        public string SpecificationName
        {
            get { return _specificationName; }
            set
            {
                { _specificationName = value; RaisePropertyChanged("SpecificationName"); }
            }
        }

        public string OrganizationAbbr
        {
            get { return _organizationAbbr; }
            set
            {
                { _organizationAbbr = value; RaisePropertyChanged("OrganizationAbbr"); }
            }
        }

        /// <summary>
        /// OrganizationAbbr and OrganizationAbbreviation have separate fields, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public string OrganizationAbbreviation
        {
            get { return _organizationAbbreviation; }
            set
            {
                { _organizationAbbreviation = value; RaisePropertyChanged("OrganizationAbbreviation"); }
            }
        }

        /// <summary>
        /// Approval is a free string, independent of the report number and title auto-properties
        /// below.
        /// </summary>
        public string Approval
        {
            get
            {
                return _approval;
            }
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
        /// ApprovalReportNumber, ApprovalReportTitle, CcrSP and ScrSP are auto-properties that
        /// raise no event.
        /// </summary>
        public string ApprovalReportNumber { get; set; }
        public string ApprovalReportTitle { get; set; }
        public double CcrSP { get; set; }
        public double ScrSP { get; set; }

        /// <summary>
        /// The nut IDs and dimensions use guarded, notifying setters, and none of the dimensions
        /// carries a Quantity tag.
        /// </summary>
        public int NutGeometryID
        {
            get
            {
                return _nutGeometryID;
            }
            set
            {
                if (value != _nutGeometryID)
                {
                    _nutGeometryID = value;
                }
                RaisePropertyChanged("NutGeometryID");
            }
        }

        public int NutFamilyID
        {
            get
            {
                return _nutFamilyID;
            }
            set
            {
                if (value != _nutFamilyID)
                {
                    _nutFamilyID = value;
                }
                RaisePropertyChanged("NutFamilyID");
            }
        }

        public double WidthAcrossFlats
        {
            get
            {
                return _widthAcrossFlats;
            }
            set
            {
                if (value != _widthAcrossFlats)
                {
                    _widthAcrossFlats = value;
                }
                RaisePropertyChanged("WidthAcrossFlats");
            }
        }

        /// <summary>
        /// WidthAcrossCorners is stored independently of WidthAcrossFlats; neither is computed from
        /// the other.
        /// </summary>
        public double WidthAcrossCorners
        {
            get
            {
                return _widthAcrossCorners;
            }
            set
            {
                if (value != _widthAcrossCorners)
                {
                    _widthAcrossCorners = value;
                }
                RaisePropertyChanged("WidthAcrossCorners");
            }
        }

        public double NutHeight
        {
            get
            {
                return _nutHeight;
            }
            set
            {
                if (value != _nutHeight)
                {
                    _nutHeight = value;
                }
                RaisePropertyChanged("NutHeight");
            }
        }

        /// <summary>
        /// The washer IDs and dimensions follow the same pattern. WasherOD and WasherThickness
        /// carry no Quantity tag, unlike the insert distances.
        /// </summary>
        public int WasherGeometryID
        {
            get
            {
                return _washerGeometryID;
            }
            set
            {
                if (value != _washerGeometryID)
                {
                    _washerGeometryID = value;
                }
                RaisePropertyChanged("WasherGeometryID");
            }
        }

        public int WasherFamilyID
        {
            get
            {
                return _washerFamilyID;
            }
            set
            {
                if (value != _washerFamilyID)
                {
                    _washerFamilyID = value;
                }
                RaisePropertyChanged("WasherFamilyID");
            }
        }

        public double WasherOD
        {
            get
            {
                return _washerOD;
            }
            set
            {
                if (value != _washerOD)
                {
                    _washerOD = value;
                }
                RaisePropertyChanged("WasherOD");
            }
        }

        public double WasherThickness
        {
            get
            {
                return _washerThickness;
            }
            set
            {
                if (value != _washerThickness)
                {
                    _washerThickness = value;
                }
                RaisePropertyChanged("WasherThickness");
            }
        }

        #endregion Prepared Field
    }
}
