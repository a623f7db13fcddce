/*
 * Holds one anchor's selection identifiers, names, material, size and embedment values,
 * additional-property records, graph data and result strings as a bindable object. Each property
 * with a backing field reports assignments through the single private RaisePropertyChanged helper,
 * while the auto-properties report nothing. Several length values carry the Quantity attribute,
 * and the Embedment getter returns its stored text with separators rewritten for the current
 * culture. Apart from that helper the class has no methods, so data enters only through setters
 * and leaves only through getters, in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

using DALRONO.TORMEREX.BusinessLogic;
using UnitsNet;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Shared.CustomAttributes;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;

namespace BusinessObjects.BusinessObjects
{
    /// <summary>
    /// Observable anchor selection and result data. Every setter raises PropertyChanged, even when
    /// the assigned value equals the current one.
    /// </summary>
    [Serializable()]
    public class AnchorData:INotifyPropertyChanged
    {
        /// <summary>
        /// Each name and its ID (AnchorGroup and AnchorGroupId, AnchorFamily and AnchorFamilyId,
        /// AnchorBrand and AnchorBrandId, AnchorType and AnchorTypeId, Material and MaterialID) are
        /// stored separately. Setting one never updates or checks the other, so callers must keep
        /// each pair consistent.
        /// </summary>
        private string _anchorGroup;
        public string AnchorGroup
        {
            get
            {
                return _anchorGroup;
            }
            set
            {
                _anchorGroup = value;
                RaisePropertyChanged("AnchorGroup");
            }
        }
        private string _anchorFamily;
        public string AnchorFamily
        {
            get
            {
                return _anchorFamily;
            }
            set
            {
                _anchorFamily = value;
                RaisePropertyChanged("AnchorFamily");
            }
        }
        private string _anchorBrand;
        public string AnchorBrand
        {
            get
            {
                return _anchorBrand;
            }
            set
            {
                _anchorBrand = value;
                RaisePropertyChanged("AnchorBrand");
            }
        }
        private string _style;
        public string Style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
                RaisePropertyChanged("Style");
            }
        }
        /// <summary>
        /// ConnectionStyleId has no matching name field, and Style is a separate string. No code in
        /// this class links the two.
        /// </summary>
        private int _connectionStyleId;
        public int ConnectionStyleId
        {
            get
            {
                return _connectionStyleId;
            }
            set
            {
                _connectionStyleId = value;
                RaisePropertyChanged("ConnectionStyleId");
            }
        }
        /// <summary>
        /// The int IDs default to 0 until they are assigned, so this class cannot tell 0 apart from
        /// "nothing selected".
        /// </summary>
        private int _anchorFamilyId;
        public int AnchorFamilyId
        {
            get
            {
                return _anchorFamilyId;
            }
            set
            {
                _anchorFamilyId = value;
                RaisePropertyChanged("AnchorFamilyId");
            }
        }

        private int _anchorBrandId;
        public int AnchorBrandId
        {
            get
            {
                return _anchorBrandId;
            }
            set
            {
                _anchorBrandId = value;
                RaisePropertyChanged("AnchorBrandId");
            }
        }

        private int _anchorGroupId;
        public int AnchorGroupId
        {
            get
            {
                return _anchorGroupId;
            }
            set
            {
                _anchorGroupId = value;
                RaisePropertyChanged("AnchorGroupId");
            }
        }

        private int _anchorTypeId;
        public int AnchorTypeId
        {
            get
            {
                return _anchorTypeId;
            }
            set
            {
                _anchorTypeId = value;
                RaisePropertyChanged("AnchorTypeId");
            }
        }

        private string _anchorType;
        public string AnchorType
        {
            get
            {
                return _anchorType;
            }
            set
            {
                _anchorType = value;
                RaisePropertyChanged("AnchorType");
            }
        }

        /// <summary>
        /// MaterialID, MaterialSteelID and MaterialGrade are independent. None of them is derived
        /// from another here.
        /// </summary>
        private int _materialID;
        public int MaterialID
        {
            get
            {
                return _materialID;
            }
            set
            {
                _materialID = value;
                RaisePropertyChanged("MaterialID");
            }
        }

        private string _material;
        public string Material
        {
            get
            {
                return _material;
            }
            set
            {
                _material = value;
                RaisePropertyChanged("Material");
            }
        }

        private int _materialSteelID;
        public int MaterialSteelID
        {
            get
            {
                return _materialSteelID;
            }
            set
            {
                _materialSteelID = value;
                RaisePropertyChanged("MaterialSteelID");
            }
        }

        private string _materialGrade;
        public string MaterialGrade
        {
            get
            {
                return _materialGrade;
            }
            set
            {
                _materialGrade = value;
                RaisePropertyChanged("MaterialGrade");
            }
        }

        /// <summary>
        /// Held as text rather than a number, so unlike Diameter it keeps whatever display form the
        /// caller assigned.
        /// </summary>
        private string _anchorDisplaySize;
        /// <summary>
        /// The Quantity attribute marks this string as a length so it can be converted between unit
        /// systems.
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public string AnchorDisplaySize
        {
            get
            {
                return _anchorDisplaySize;
            }
            set
            {
                _anchorDisplaySize = value;
                RaisePropertyChanged("AnchorDisplaySize");
            }
        }

        /// <summary>
        /// Diameter and AnchorDisplaySize both describe size, but no code connects them. Setting
        /// one leaves the other unchanged.
        /// </summary>
        private double _diameter;

        [Quantity(QuantityType.Length, -1)]
        public double Diameter
        {
            get
            {
                return _diameter;
            }
            set
            {
                // The equality check only skips the field write. The notification below fires
                // either way, so bound views refresh on every assignment.
                if (value != _diameter)
                {
                    _diameter = value;
                }
                RaisePropertyChanged("Diameter");
            }
        }


        /// <summary>
        /// Stored as entered. The getter adapts the decimal separator to the current culture each
        /// time it is read.
        /// </summary>
        private string _embedment;
        /// <summary>
        /// Embedment is a string, while InitialEmbedment is a double. The Quantity attribute here
        /// therefore applies to text that may hold any of the separators handled below.
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public string Embedment
        {
            // Replace returns a new string, so the rewriting affects only the returned value.
            // _embedment keeps the text exactly as it was assigned.
            get
            {
                // Only the first separator case that applies is replaced. With an en-US culture,
                // "12,5" reads as "12.5", but "1,234.5" is returned unchanged because it contains
                // a dot and "." is already the decimal separator.
                System.Globalization.NumberFormatInfo currentCultureInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
                // Reading Embedment before it has been set returns null.
                if (_embedment == null)
                {
                    // Returning null before any Contains call matters, because calling Contains on
                    // a null reference would throw.
                    return _embedment;
                }
                // Each branch replaces every occurrence of its character, not just one. With
                // de-DE, where the separator is ",", the text "1.234.5" comes back as "1,234,5".
                if (_embedment.Contains(Convert.ToString(".")) && currentCultureInfo.NumberDecimalSeparator != ".")
                {
                    return _embedment.Replace(".", currentCultureInfo.NumberDecimalSeparator);
                }
                else if (_embedment.Contains(Convert.ToString(",")) && currentCultureInfo.NumberDecimalSeparator != ",")
                {
                    // Reached only when the "." branch did not apply, either because the text has
                    // no dot or because the culture already uses ".".
                    return _embedment.Replace(",", currentCultureInfo.NumberDecimalSeparator);
                }
                else if (_embedment.Contains(Convert.ToString("`")) && currentCultureInfo.NumberDecimalSeparator != "`")
                {
                    // Tried only when neither the "." branch nor the "," branch applied.
                    return _embedment.Replace("`", currentCultureInfo.NumberDecimalSeparator);
                }
                else if (_embedment.Contains(Convert.ToString(" ")) && currentCultureInfo.NumberDecimalSeparator != " ")
                {
                    // With a culture whose separator is ",", the text "12 5" contains no dot,
                    // comma or backtick, so it falls through to here and is returned as "12,5".
                    return _embedment.Replace(" ", currentCultureInfo.NumberDecimalSeparator);
                }
                else
                {
                    // Reached when the text contains none of the four characters, or contains only
                    // the one that already equals the culture's separator. An empty string also
                    // ends here and is returned as "".
                    return _embedment;
                }
            }
            set
            {
                // Same pattern as Diameter: the write is skipped when the value is equal, but the
                // notification is always raised.
                if (value != _embedment)
                {
                    // A value read from the getter and assigned back stores the culture-adjusted
                    // text, not the original.
                    _embedment = value;
                }
                RaisePropertyChanged("Embedment");
            }
        }
        /// <summary>
        /// InitialDiameter and InitialEmbedment sit beside Diameter and Embedment, but nothing here
        /// copies values between them.
        /// </summary>
        private double _initialDiameter;
        public double InitialDiameter
        {
            get
            {
                return _initialDiameter;
            }
            set
            {
                // NaN never equals itself, so assigning NaN always writes the field. The
                // notification follows either way.
                if (value != _initialDiameter)
                {
                    _initialDiameter = value;
                }
                RaisePropertyChanged("InitialDiameter");
            }
        }
        private double _initialEmbedment;
        [Quantity(QuantityType.Length, -1)]
        public double InitialEmbedment
        {
            get
            {
                return _initialEmbedment;
            }
            set
            {
                if (value != _initialEmbedment)
                {
                    _initialEmbedment = value;
                }
                RaisePropertyChanged("InitialEmbedment");
            }
        }

        /// <summary>
        /// This is only a stored flag. The Embedment setter never reads it, so assignments to
        /// Embedment go through whether it is true or false.
        /// </summary>
        private bool _isEmbedmentEditingEnabled;
        public bool IsEmbedmentEditingEnabled
        {
            get
            {
                return _isEmbedmentEditingEnabled;
            }
            set
            {
                _isEmbedmentEditingEnabled = value;
                RaisePropertyChanged("IsEmbedmentEditingEnabled");
            }
        }
        /// <summary>
        /// InsertFamilyId and InsertFamilyName are stored separately, like the anchor name and ID
        /// pairs.
        /// </summary>
        private int _insertFamilyId;
        public int InsertFamilyId
        {
            get
            {
                return _insertFamilyId;
            }
            set
            {
                _insertFamilyId = value;
                RaisePropertyChanged("InsertFamilyId");
            }
        }

        private string _insertFamilyName;
        public string InsertFamilyName
        {
            get
            {
                return _insertFamilyName;
            }
            set
            {
                _insertFamilyName = value;
                RaisePropertyChanged("InsertFamilyName");
            }
        }
        /// <summary>
        /// Mechanical, adhesive and CIP properties each have a single selected item plus a list.
        /// Cast-in-place bolt properties have only the item. The class never checks that a selected
        /// item belongs to its list.
        /// </summary>
        private AnchorSizeAdditionalPropertiesForMechanicalAnchors _mechanicalAdditionalProperties;
        public AnchorSizeAdditionalPropertiesForMechanicalAnchors MechanicalAdditionalProperties
        {
            get
            {
                return _mechanicalAdditionalProperties;
            }
            set
            {
                _mechanicalAdditionalProperties = value;
                RaisePropertyChanged("MechanicalAdditionalProperties");
            }
        }

        /// <summary>
        /// Unlike AnchorLocations, replacing this collection does raise PropertyChanged. The getter
        /// returns the stored instance, so callers can add or remove items in place.
        /// </summary>
        private ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors> _mechanicalAdditionalPropertiesList;
        public ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors> MechanicalAdditionalPropertiesList
        {
            get
            {
                return _mechanicalAdditionalPropertiesList;
            }
            set
            {
                _mechanicalAdditionalPropertiesList = value;
                RaisePropertyChanged("MechanicalAdditionalPropertiesList");
            }
        }
        private InsertSizeAdditionalPropertiesForCastInPlaceBolt _castInPlaceBoltAdditionalProperties;
        public InsertSizeAdditionalPropertiesForCastInPlaceBolt CastInPlaceBoltAdditionalProperties
        {
            get
            {
                return _castInPlaceBoltAdditionalProperties;
            }
            set
            {
                _castInPlaceBoltAdditionalProperties = value;
                RaisePropertyChanged("CastInPlaceBoltAdditionalProperties");
            }
        }
        private InsertSizeAdditionalPropertiesForAdhesiveAnchors _adhesiveAdditionalProperties;
        public InsertSizeAdditionalPropertiesForAdhesiveAnchors AdhesiveAdditionalProperties
        {
            get
            {
                return _adhesiveAdditionalProperties;
            }
            set
            {
                _adhesiveAdditionalProperties = value;
                RaisePropertyChanged("AdhesiveAdditionalProperties");
            }
        }

        private ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors> _adhesiveAdditionalPropertiesList;
        public ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors> AdhesiveAdditionalPropertiesList
        {
            get
            {
                return _adhesiveAdditionalPropertiesList;
            }
            set
            {
                _adhesiveAdditionalPropertiesList = value;
                RaisePropertyChanged("AdhesiveAdditionalPropertiesList");
            }
        }

        private AnchorSizeAdditionalPropertiesForCastInPlaceAnchors _cIPAdditionalProperties;
        public AnchorSizeAdditionalPropertiesForCastInPlaceAnchors CIPAdditionalProperties
        {
            get
            {
                return _cIPAdditionalProperties;
            }
            set
            {
                _cIPAdditionalProperties = value;
                RaisePropertyChanged("CIPAdditionalProperties");
            }
        }

        private ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> _cIPAdditionalPropertiesList;
        public ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> CIPAdditionalPropertiesList
        {
            get
            {
                return _cIPAdditionalPropertiesList;
            }
            set
            {
                _cIPAdditionalPropertiesList = value;
                RaisePropertyChanged("CIPAdditionalPropertiesList");
            }
        }
        /// <summary>
        /// An auto-property with no change notification, so replacing the collection does not
        /// update bindings. Changes inside the collection still notify through
        /// ObservableCollection.
        /// </summary>
        public ObservableCollection<AnchorLocation> AnchorLocations { get; set; }

        /// <summary>
        /// OutputValue1 to OutputValue3 are strings. Results are kept as text and never parsed or
        /// formatted by this class.
        /// </summary>
        private string _outputValue1;
        public string OutputValue1
        {
            get
            {
                return _outputValue1;
            }
            set
            {
                if (value != _outputValue1)
                {
                    _outputValue1 = value;
                }
                RaisePropertyChanged("OutputValue1");
            }
        }

        private string _outputValue2;
        public string OutputValue2
        {
            get
            {
                return _outputValue2;
            }
            set
            {
                if (value != _outputValue2)
                {
                    _outputValue2 = value;
                }
                RaisePropertyChanged("OutputValue2");
            }
        }

        private string _outputValue3;
        public string OutputValue3
        {
            get
            {
                return _outputValue3;
            }
            set
            {
                if (value != _outputValue3)
                {
                    _outputValue3 = value;
                }
                RaisePropertyChanged("OutputValue3");
            }
        }

        /// <summary>
        /// IsValidAnchor holds text, not a bool. This class applies no parsing, so callers compare
        /// against whatever string was stored.
        /// </summary>
        private string _isValidAnchor;
        public string IsValidAnchor
        {
            get
            {
                return _isValidAnchor;
            }
            set
            {
                if (value != _isValidAnchor)
                {
                    _isValidAnchor = value;
                }
                RaisePropertyChanged("IsValidAnchor");
            }
        }

        /// <summary>
        /// XmlIgnore is placed on the private field, which XmlSerializer does not serialize anyway.
        /// The public Image property is still written to XML.
        /// </summary>
        [XmlIgnore]
        private byte[] _image;
        /// <summary>
        /// The getter returns the stored array reference and the setter stores the given one. A
        /// caller who changes bytes in the returned array changes this object's image, and no
        /// notification is raised.
        /// </summary>
        public byte[] Image
        {
            get
            {
                return _image;
            }

            set
            {
                _image = value; RaisePropertyChanged("Image");
            }
        }
        /// <summary>
        /// The auto-properties from here down raise no PropertyChanged, so bound views will not see
        /// changes made after binding.
        /// </summary>
        public double Hef { get; set; }
        public double Hmin { get; set; }
        public double Cmin { get; set; }
        public double Smin { get; set; }
        public int DrillBitId { get; set; }

        public double SelectedHnom { get; set; }
        /// <summary>
        /// These are plain doubles with no range checks. This class does not keep HefMin at or
        /// below HefMax, and does not keep Hef or SelectedHnom between them.
        /// </summary>
        public double HefMin { get; set; }
        public double HefMax { get; set; }

        #region Additional properities 21-04-2015

        /// <summary>
        /// IsChecked and ChkCompareEnabled raise PropertyChanged when assigned, but nothing in this
        /// class reads them.
        /// </summary>
        private bool _isChecked;

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                RaisePropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// The graph lists are plain List&lt;GraphData&gt;. Adding or removing points raises no
        /// collection notification, and only assigning a whole new list raises PropertyChanged.
        /// </summary>
        private List<GraphData> _tensionGraphdataProperties;
        public List<GraphData> TensionGraphdataProperties
        {
            get
            {
                return _tensionGraphdataProperties;
            }
            set
            {
                _tensionGraphdataProperties = value;
                RaisePropertyChanged("TensionGraphdataProperties");
            }
        }
        private List<GraphData> _shearGraphdataProperties;
        public List<GraphData> ShearGraphdataProperties
        {
            get
            {
                return _shearGraphdataProperties;
            }
            set
            {
                _shearGraphdataProperties = value;
                RaisePropertyChanged("ShearGraphdataProperties");
            }
        }
        #endregion

        #region 01-08-2015

        private bool _chkCompareEnabled;

        public bool ChkCompareEnabled
        {
            get { return _chkCompareEnabled; }
            set
            {
                _chkCompareEnabled = value;
                RaisePropertyChanged("ChkCompareEnabled");
            }
        }

        #endregion

        #region Road map
        /// <summary>
        /// The values in this region are auto-properties too, so changing them notifies no bound
        /// view.
        /// </summary>
        public double BearingArea { get; set; }
        public double DistanceC { get; set; }

        /// <summary>
        /// A_Hmin is separate from Hmin. No code here relates the two.
        /// </summary>
        public double A_Hmin { get; set; }
        public int HoleLocationId { get; set; }
        #endregion
        /// <summary>
        /// Raised with literal property names, so renaming a property requires updating its string
        /// by hand.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers the event is null and nothing is raised. Setters therefore run
        /// without affecting listeners during construction or XML deserialization, before any view
        /// attaches.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            // Handlers run synchronously on the thread that called the setter, in subscription
            // order. A handler that throws aborts the setter after the field has already been
            // written.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

        }
    }
}
