/*
 * Supplies screen texts and engineering symbols as bindable properties. Each text getter returns a
 * translation loaded from the database, or a fixed English fallback when the stored value is
 * blank. Each symbol getter builds a two-element pair of main symbol and subscript from the design
 * method currently in Globals, ignoring anything assigned to it. LoadLocalizedTextsFromDatabase
 * fetches labels and error messages for a culture and pushes each non-blank value through the
 * matching property's setter by reflection, so PropertyChanged lets bound screens pick up the new
 * text.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DALRONO.TORMEREX.Shared;
using System.Windows.Forms;
using System.Xml.Serialization;
using DALRONO.TORMEREX.Logging;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public partial class LocalizedTexts : INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// Every read builds a new array, so changing an element of a returned pair does not affect
        /// what later reads return.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] φNpnSign
        {
            get
            {
                // Design method 4 switches every symbol pair to its alternate form, and this form
                // drops the leading φ. The getter reads Globals on every access, so a screen must
                // read the property again after the method changes to show the new pair.
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    // Each pair is the main symbol followed by its subscript, giving two elements
                    // a screen can draw separately. Under method 4 this is the same pair NpnSign
                    // returns.
                    return new string[] { "N", "cpr" };

                }
                else
                {
                    // Every design method value other than 4 lands here, so all those methods
                    // share this one φ pair.
                    return new string[] { "φN", "pn" };
                }
            }
            set
            {
                // The value stored here is not what the getter returns, because the getter always
                // builds the pair from the design method. Raising the event still makes bound
                // controls read the property again.
                this._φnpnSign = value;
                RaisePropertyChanged("φNpnSign");
            }
        }

        /// <summary>
        /// Neither branch adds φ here. Method 4 only appends r to the subscript, so p becomes pr.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] NpSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new string[] { "N", "pr" };

                }
                else
                {
                    return new string[] { "N", "p" };
                }
            }
            set
            {
                this._npSign = value;
                RaisePropertyChanged("NpSign");
            }
        }

        /// <summary>
        /// Under method 4 this gives N with subscript cpr, the same pair NcpSign gives under method
        /// 4. In the other methods the subscripts differ, pn here and cp there.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] NpnSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new string[] { "N", "cpr" };

                }
                else
                {
                    return new string[] { "N", "pn" };
                }
            }
            set
            {
                this._npnSign = value;
                RaisePropertyChanged("NpnSign");
            }
        }

        /// <summary>
        /// Method 4 drops φ and appends r to the subscript, so φN with a becomes N with ar.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] NaSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new string[] { "N", "ar" };

                }
                else
                {
                    return new string[] { "φN", "a" };
                }
            }
            set
            {
                this._naSign = value;
                RaisePropertyChanged("NaSign");
            }
        }

        /// <summary>
        /// The same rule as NaSign applies: under method 4 φ is dropped and ag becomes agr.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] NagSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new string[] { "N", "agr" };

                }
                else
                {
                    return new string[] { "φN", "ag" };
                }
            }
            set
            {
                this._nagSign = value;
                RaisePropertyChanged("NagSign");
            }
        }

        /// <summary>
        /// Under method 4 φ is dropped and the subscript sb gains an r, giving sbr.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] NsbSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new string[] { "N", "sbr" };

                }
                else
                {
                    return new string[] { "φN", "sb" };
                }
            }
            set
            {
                this._nsbSign = value;
                RaisePropertyChanged("NsbSign");
            }
        }

        /// <summary>
        /// The shear symbols follow the tension rule: under method 4, φV becomes V and sa becomes
        /// sar.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] VsaSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new string[] { "V", "sar" };

                }
                else
                {
                    return new string[] { "φV", "sa" };
                }
            }
            set
            {
                this._vsaSign = value;
                RaisePropertyChanged("VsaSign");
            }
        }

        /// <summary>
        /// Under method 4 the subscript is replaced outright, ua becoming fa, instead of gaining an
        /// r as the other pairs do.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] VuaSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    // This branch changes only the subscript, and neither branch adds φ, unlike
                    // the other V symbols.
                    return new string[] { "V", "fa" };

                }
                else
                {
                    return new string[] { "V", "ua" };
                }
            }
            set
            {
                this._vuaSign = value;
                RaisePropertyChanged("VuaSign");
            }
        }

        /// <summary>
        /// Outside method 4 the two names give φV and plain V, so a screen that needs the φ form
        /// must bind to this property and not to VcbgSign.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] φVcbgSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    // Under method 4 this returns the same pair as VcbgSign, so the two differ
                    // only in the other design methods.
                    return new string[] { "V", "cbrg" };

                }
                else
                {
                    return new string[] { "φV", "cbg" };
                }
            }
            set
            {
                this._φvcbgSign = value;
                RaisePropertyChanged("φVcbgSign");
            }
        }

        /// <summary>
        /// The r is placed inside the subscript, before the g, so cbg becomes cbrg rather than
        /// cbgr.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] VcbgSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new string[] { "V", "cbrg" };

                }
                else
                {
                    return new string[] { "V", "cbg" };
                }
            }
            set
            {
                this._vcbgSign = value;
                RaisePropertyChanged("VcbgSign");
            }
        }

        /// <summary>
        /// Here the r goes at the end, so cpg becomes cpgr, unlike VcbgSign where the r sits before
        /// the g. Outside method 4 this pair carries φ.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] VcpgSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new string[] { "V", "cpgr" };

                }
                else
                {
                    return new string[] { "φV", "cpg" };
                }
            }
            set
            {
                this._vcpgSign = value;
                RaisePropertyChanged("VcpgSign");
            }
        }

        /// <summary>
        /// Plain N is used in both branches, and method 4 only extends cp to cpr.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] NcpSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new string[] { "N", "cpr" };

                }
                else
                {
                    return new string[] { "N", "cp" };
                }
            }
            set
            {
                this._ncpSign = value;
                RaisePropertyChanged("NcpSign");
            }
        }

        /// <summary>
        /// Uses the same subscripts as VcpgSign, cpg and cpgr. It keeps plain N in both branches,
        /// while VcpgSign adds φ outside method 4.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] NcpgSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new string[] { "N", "cpgr" };

                }
                else
                {
                    return new string[] { "N", "cpg" };
                }
            }
            set
            {
                this._ncpgSign = value;
                RaisePropertyChanged("NcpgSign");
            }
        }

        /// <summary>
        /// Outside method 4 this gives φV with cp, while NcpSign gives plain N for the same
        /// subscript. Under method 4 both become the r form cpr.
        /// </summary>
        [LocalizableAttribute(true)]
        public string[] VcpSign
        {
            get
            {
                if (Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new string[] { "V", "cpr" };

                }
                else
                {
                    return new string[] { "φV", "cp" };
                }
            }
            set
            {
                this._vcpSign = value;
                RaisePropertyChanged("VcpSign");
            }
        }

        /// <summary>
        /// The fallback lives only in the getter and is never written to the field. If an empty
        /// string is assigned after a translation, the getter shows YES again.
        /// </summary>
        [LocalizableAttribute(true)]
        public string CustomYes
        {
            get
            {
                // A null, empty or whitespace-only translation counts as missing. In that case the
                // English default below is returned, so this getter never returns blank text.
                if (!string.IsNullOrWhiteSpace(_customYes))
                {
                    return _customYes;
                }
                else
                {
                    return "YES";   //default text if no translation
                }
            }
            set
            {
                // Assigning the same text does not change the field, but the event below is still
                // raised. A second load of the same texts therefore still refreshes bound
                // controls.
                if (value != _customYes)
                {
                    this._customYes = value;
                }
                RaisePropertyChanged("CustomYes");
            }
        }

        /// <summary>
        /// Fallbacks are written in the case each screen shows. This one is upper case, while
        /// labels such as Rooftop or Building Length fall back in title case.
        /// </summary>
        [LocalizableAttribute(true)]
        public string SpecificationNote
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_specificationNote))
                {
                    return _specificationNote;
                }
                else
                {
                    return "SPECIFICATION NOTE";   //default text if no translation
                }
            }
            set
            {
                if (value != _specificationNote)
                {
                    this._specificationNote = value;
                }
                RaisePropertyChanged("SpecificationNote");
            }
        }

        /// <summary>
        /// The != check compares string contents ordinally, so a translation that differs only in
        /// letter case, such as Compare and COMPARE, counts as a change and is stored.
        /// </summary>
        [LocalizableAttribute(true)]
        public string Compare
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_compare))
                {
                    return _compare;
                }
                else
                {
                    return "COMPARE";   //default text if no translation
                }
            }
            set
            {
                if (value != _compare)
                {
                    this._compare = value;
                }
                RaisePropertyChanged("Compare");
            }
        }

        /// <summary>
        /// Assigning null when a translation is stored passes the comparison and clears the field,
        /// and the getter then falls back to CALCULATE.
        /// </summary>
        [LocalizableAttribute(true)]
        public string Calculate
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calculate))
                {
                    return _calculate;
                }
                else
                {
                    return "CALCULATE";   //default text if no translation
                }
            }
            set
            {
                if (value != _calculate)
                {
                    this._calculate = value;
                }
                RaisePropertyChanged("Calculate");
            }
        }

        /// <summary>
        /// Kept separate from CalculateAllAnchors, so the heading and the action text can be
        /// translated differently even though both fallbacks begin with CALCULATE ALL.
        /// </summary>
        [LocalizableAttribute(true)]
        public string CalculateAllHeading
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calculateAllHeading))
                {
                    return _calculateAllHeading;
                }
                else
                {
                    return "CALCULATE ALL";   //default text if no translation
                }
            }
            set
            {
                if (value != _calculateAllHeading)
                {
                    this._calculateAllHeading = value;
                }
                RaisePropertyChanged("CalculateAllHeading");
            }
        }

        /// <summary>
        /// The fallback extends the CalculateAllHeading text with the word ANCHORS. A translation
        /// of one does not change the other.
        /// </summary>
        [LocalizableAttribute(true)]
        public string CalculateAllAnchors
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calculateAllAnchors))
                {
                    return _calculateAllAnchors;
                }
                else
                {
                    return "CALCULATE ALL ANCHORS";   //default text if no translation
                }
            }
            set
            {
                if (value != _calculateAllAnchors)
                {
                    this._calculateAllAnchors = value;
                }
                RaisePropertyChanged("CalculateAllAnchors");
            }
        }

        /// <summary>
        /// The loader matches the property name PDALicenceAgreementHeading, not the backing field
        /// name, so the database key must use exactly this spelling and letter case.
        /// </summary>
        [LocalizableAttribute(true)]
        public string PDALicenceAgreementHeading
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pdalicenceAgreementHeading))
                {
                    return _pdalicenceAgreementHeading;
                }
                else
                {
                    return "PDA : END USER LICENSE AGREEMENT";   //default text if no translation
                }
            }
            set
            {
                if (value != _pdalicenceAgreementHeading)
                {
                    this._pdalicenceAgreementHeading = value;
                }
                RaisePropertyChanged("PDALicenceAgreementHeading");
            }
        }

        /// <summary>
        /// The fallback is a full sentence in sentence case, while the AcceptButton and
        /// DeclineButton fallbacks next to it are single upper-case words.
        /// </summary>
        [LocalizableAttribute(true)]
        public string AgreementCheck
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_agreementCheck))
                {
                    return _agreementCheck;
                }
                else
                {
                    return "I accept the terms in the license agreement";   //default text if no translation
                }
            }
            set
            {
                if (value != _agreementCheck)
                {
                    this._agreementCheck = value;
                }
                RaisePropertyChanged("AgreementCheck");
            }
        }

        /// <summary>
        /// Translated on its own: if only DeclineButton has a database entry, this caption stays in
        /// English as ACCEPT.
        /// </summary>
        [LocalizableAttribute(true)]
        public string AcceptButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_acceptButton))
                {
                    return _acceptButton;
                }
                else
                {
                    return "ACCEPT";   //default text if no translation
                }
            }
            set
            {
                if (value != _acceptButton)
                {
                    this._acceptButton = value;
                }
                RaisePropertyChanged("AcceptButton");
            }
        }

        /// <summary>
        /// Translated on its own: a missing entry leaves DECLINE in English even when AcceptButton
        /// is translated.
        /// </summary>
        [LocalizableAttribute(true)]
        public string DeclineButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_declineButton))
                {
                    return _declineButton;
                }
                else
                {
                    return "DECLINE";   //default text if no translation
                }
            }
            set
            {
                if (value != _declineButton)
                {
                    this._declineButton = value;
                }
                RaisePropertyChanged("DeclineButton");
            }
        }


        /// <summary>
        /// This heading falls back in upper case, while the field labels after it, such as Rooftop,
        /// fall back in title or sentence case.
        /// </summary>
        [LocalizableAttribute(true)]           //EquipmentLocation 
        public string EquipmentLocation
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentLocation))
                {
                    return _equipmentLocation;
                }
                else
                {
                    return "EQUIPMENT LOCATION";  //default text if no translation
                }
            }
            set
            {
                if (value != _equipmentLocation)
                {
                    this._equipmentLocation = value;
                }
                RaisePropertyChanged("EquipmentLocation");
            }
        }

        /// <summary>
        /// The whole fallback is one capitalised word, and a whitespace-only translation also
        /// yields Rooftop.
        /// </summary>
        [LocalizableAttribute(true)]           //Rooftop
        public string Rooftop
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_rooftop))
                {
                    return _rooftop;
                }
                else
                {
                    return "Rooftop";  //default text if no translation
                }
            }
            set
            {
                if (value != _rooftop)
                {
                    this._rooftop = value;
                }
                RaisePropertyChanged("Rooftop");
            }
        }


        //BuildingLength
        [LocalizableAttribute(true)]
        public string BuildingLength
        {
            // The label and BuildingLengthValueErrorMessage are separate keys, so one can be
            // translated while the other stays in English.
            get
            {
                if (!string.IsNullOrWhiteSpace(_buildingLength))
                {
                    return _buildingLength;
                }
                else
                {
                    return "Building Length";  //default text if no translation
                }
            }
            set
            {
                if (value != _buildingLength)
                {
                    this._buildingLength = value;
                }
                RaisePropertyChanged("BuildingLength");
            }
        }
        //BuildingWidth
        [LocalizableAttribute(true)]
        public string BuildingWidth
        {
            // The label and BuildingWidthValueErrorMessage are separate keys and translate
            // independently.
            get
            {
                if (!string.IsNullOrWhiteSpace(_buildingWidth))
                {
                    return _buildingWidth;
                }
                else
                {
                    return "Building Width";  //default text if no translation
                }
            }
            set
            {
                if (value != _buildingWidth)
                {
                    this._buildingWidth = value;
                }
                RaisePropertyChanged("BuildingWidth");
            }
        }

        //MeanRoofHeight
        [LocalizableAttribute(true)]
        public string MeanRoofHeight
        {
            // The label and MeanRoofHeightValueErrorMessage are separate keys and translate
            // independently.
            get
            {
                if (!string.IsNullOrWhiteSpace(_meanRoofHeight))
                {
                    return _meanRoofHeight;
                }
                else
                {
                    return "Mean Roof Height";  //default text if no translation
                }
            }
            set
            {
                if (value != _meanRoofHeight)
                {
                    this._meanRoofHeight = value;
                }
                RaisePropertyChanged("MeanRoofHeight");
            }
        }


        /// <summary>
        /// This title-case label is a separate key from the upper-case EquipmentLocation heading,
        /// so each needs its own translation.
        /// </summary>
        [LocalizableAttribute(true)]     //EquipmentElevation
        public string EquipmentElevation
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentElevation))
                {
                    return _equipmentElevation;
                }
                else
                {
                    return "Equipment Elevation";  //default text if no translation
                }
            }
            set
            {
                if (value != _equipmentElevation)
                {
                    this._equipmentElevation = value;
                }
                RaisePropertyChanged("EquipmentElevation");
            }
        }

        /// <summary>
        /// The blank line and line comment between this attribute and the property do not separate
        /// them, so the attribute still marks Equipment.
        /// </summary>
        [LocalizableAttribute(true)]    //Equipment
       
        public string Equipment
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipment))
                {
                    return _equipment;
                }
                else
                {
                    return "EQUIPMENT";  //default text if no translation
                }
            }
            set
            {
                if (value != _equipment)
                {
                    this._equipment = value;
                }
                RaisePropertyChanged("Equipment");
            }
        }


        //Weight
        [LocalizableAttribute(true)]
        public string Weight
        {
            // The fallback equals the property name, so an untranslated label shows Weight exactly
            // as the key reads.
            get
            {
                if (!string.IsNullOrWhiteSpace(_weight))
                {
                    return _weight;
                }
                else
                {
                    return "Weight";  //default text if no translation
                }
            }
            set
            {
                if (value != _weight)
                {
                    this._weight = value;
                }
                RaisePropertyChanged("Weight");
            }
        }
        /// <summary>
        /// This attribute applies to Shape. The comment line between them does not change which
        /// declaration it marks.
        /// </summary>
        [LocalizableAttribute(true)]
                   
        //Shape
        public string Shape
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_shape))
                {
                    return _shape;
                }
                else
                {
                    return "Shape";  //default text if no translation
                }
            }
            set
            {
                if (value != _shape)
                {
                    this._shape = value;
                }
                RaisePropertyChanged("Shape");
            }
        }
        //Height
        [LocalizableAttribute(true)]
        public string Height
        {
            // Like Weight and Shape, the fallback equals the property name. A direct assignment of
            // a single space is stored, but the getter still returns Height.
            get
            {
                if (!string.IsNullOrWhiteSpace(_height))
                {
                    return _height;
                }
                else
                {
                    return "Height";  //default text if no translation
                }
            }
            set
            {
                if (value != _height)
                {
                    this._height = value;
                }
                RaisePropertyChanged("Height");
            }
        }
        //Length
        [LocalizableAttribute(true)]
        public string Length
        {
            // The fallback is the property name itself. Assigning the same text twice leaves the
            // field unchanged, but both assignments raise the event.
            get
            {
                if (!string.IsNullOrWhiteSpace(_length))
                {
                    return _length;
                }
                else
                {
                    return "Length";  //default text if no translation
                }
            }
            set
            {
                if (value != _length)
                {
                    this._length = value;
                }
                RaisePropertyChanged("Length");
            }
        }
        //Width
        [LocalizableAttribute(true)]
        public string Width
        {
            // The fallback is the property name itself, so a missing database key shows Width.
            get
            {
                if (!string.IsNullOrWhiteSpace(_width))
                {
                    return _width;
                }
                else
                {
                    return "Width";  //default text if no translation
                }
            }
            set
            {
                if (value != _width)
                {
                    this._width = value;
                }
                RaisePropertyChanged("Width");
            }
        }

        //CGx
        [LocalizableAttribute(true)]
        public string CGx
        {
            // The fallback is the key itself, so an untranslated axis label reads CGx. CGy and CGz
            // follow the same pattern.
            get
            {
                if (!string.IsNullOrWhiteSpace(_cGx))
                {
                    return _cGx;
                }
                else
                {
                    return "CGx";  //default text if no translation
                }
            }
            set
            {
                if (value != _cGx)
                {
                    this._cGx = value;
                }
                RaisePropertyChanged("CGx");
            }
        }
        //CGy
        [LocalizableAttribute(true)]
        public string CGy
        {
            // Independent of CGx and CGz, so a translation for one axis leaves the others
            // unchanged.
            get
            {
                if (!string.IsNullOrWhiteSpace(_cGy))
                {
                    return _cGy;
                }
                else
                {
                    return "CGy";  //default text if no translation
                }
            }
            set
            {
                if (value != _cGy)
                {
                    this._cGy = value;
                }
                RaisePropertyChanged("CGy");
            }
        }
        //CGz
        [LocalizableAttribute(true)]
        public string CGz
        {
            // This label is separate from the two CGz validation texts, EquipmentCGzErrorMessage
            // and EquipmentCGzDiameterValueErrorMessage.
            get
            {
                if (!string.IsNullOrWhiteSpace(_cGz))
                {
                    return _cGz;
                }
                else
                {
                    return "CGz";  //default text if no translation
                }
            }
            set
            {
                if (value != _cGz)
                {
                    this._cGz = value;
                }
                RaisePropertyChanged("CGz");
            }
        }

        /// <summary>
        /// The loader matches this exact name, WindVolecityErrorMessage, so the database key must
        /// use the same spelling for a translation to apply.
        /// </summary>
        [LocalizableAttribute(true)]
        public string WindVolecityErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_windVolecityErrorMessage))
                {
                    return _windVolecityErrorMessage;
                }
                else
                {
                    // Validation text must state the same bound the input check enforces, here a
                    // value above 0.
                    return "Wind Velocity should be greater than 0";
                }
            }
            set
            {
                if (value != _windVolecityErrorMessage)
                {
                    this._windVolecityErrorMessage = value;
                }
                RaisePropertyChanged("WindVolecityErrorMessage");
            }
        }

        [LocalizableAttribute(true)]
        public string KdValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_kdValueErrorMessage))
                {
                    return _kdValueErrorMessage;
                }
                else
                {
                    // The range stated here is greater than 0 up to and including 1, so a Kd of
                    // exactly 1 is allowed.
                    return "Kd should be greater than 0 and less than equal to 1";
                }
            }
            set
            {
                if (value != _kdValueErrorMessage)
                {
                    this._kdValueErrorMessage = value;
                }
                RaisePropertyChanged("KdValueErrorMessage");
            }
        }

        /// <summary>
        /// Zero is excluded, so a Kzt of 0 breaks the stated rule while any positive value, such as
        /// 0.01, meets it.
        /// </summary>
        [LocalizableAttribute(true)]
        public string KztValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_kztValueErrorMessage))
                {
                    return _kztValueErrorMessage;
                }
                else
                {
                    return "Kzt should be greater than 0";
                }
            }
            set
            {
                if (value != _kztValueErrorMessage)
                {
                    this._kztValueErrorMessage = value;
                }
                RaisePropertyChanged("KztValueErrorMessage");
            }
        }

        /// <summary>
        /// As with Kzt, the stated rule is strictly positive, so a gust effect of 0 is outside it.
        /// </summary>
        [LocalizableAttribute(true)]
        public string GustEffectValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_gustEffectValueErrorMessage))
                {
                    return _gustEffectValueErrorMessage;
                }
                else
                {
                    return "Gust Effect should be greater than 0";
                }
            }
            set
            {
                if (value != _gustEffectValueErrorMessage)
                {
                    this._gustEffectValueErrorMessage = value;
                }
                RaisePropertyChanged("GustEffectValueErrorMessage");
            }
        }

        /// <summary>
        /// The stated rule is strictly positive, so a spectral acceleration of exactly 0 is outside
        /// it.
        /// </summary>
        [LocalizableAttribute(true)]
        public string SpectralAccelerationValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_spectralAccelerationValueErrorMessage))
                {
                    return _spectralAccelerationValueErrorMessage;
                }
                else
                {
                    return "Spectral Acceleration should be greater than 0";
                }
            }
            set
            {
                if (value != _spectralAccelerationValueErrorMessage)
                {
                    this._spectralAccelerationValueErrorMessage = value;
                }
                RaisePropertyChanged("SpectralAccelerationValueErrorMessage");
            }
        }

        [LocalizableAttribute(true)]
        public string ResponseFactorValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_responseFactorValueErrorMessage))
                {
                    return _responseFactorValueErrorMessage;
                }
                else
                {
                    // Both ends of the stated range are included, so 1 and 12 are accepted.
                    return "Response Factor should be >= 1 and <= 12";
                }
            }
            set
            {
                if (value != _responseFactorValueErrorMessage)
                {
                    this._responseFactorValueErrorMessage = value;
                }
                RaisePropertyChanged("ResponseFactorValueErrorMessage");
            }
        }

        [LocalizableAttribute(true)]
        public string ImportanceFactorValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_importanceFactorValueErrorMessage))
                {
                    return _importanceFactorValueErrorMessage;
                }
                else
                {
                    // Both ends of the stated range are included, so 1 and 1.5 are accepted.
                    return "Importance Factor should be >=1 and <=1.5";
                }
            }
            set
            {
                if (value != _importanceFactorValueErrorMessage)
                {
                    this._importanceFactorValueErrorMessage = value;
                }
                RaisePropertyChanged("ImportanceFactorValueErrorMessage");
            }
        }

        [LocalizableAttribute(true)]
        public string AmplicationFactorValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_amplicationFactorValueErrorMessage))
                {
                    return _amplicationFactorValueErrorMessage;
                }
                else
                {
                    // Both ends of the stated range are included, so 1 and 2.5 are accepted.
                    return "Amplication Factor should be >= 1 and <= 2.5";
                }
            }
            set
            {
                if (value != _amplicationFactorValueErrorMessage)
                {
                    this._amplicationFactorValueErrorMessage = value;
                }
                RaisePropertyChanged("AmplicationFactorValueErrorMessage");
            }
        }

        /// <summary>
        /// Only a lower bound is stated, and it includes 1. A value of 1 meets the rule, and the
        /// text sets no upper limit.
        /// </summary>
        [LocalizableAttribute(true)]
        public string OverStrengthValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_overStrengthValueErrorMessage))
                {
                    return _overStrengthValueErrorMessage;
                }
                else
                {
                    return "Over Strength should be >= 1";
                }
            }
            set
            {
                if (value != _overStrengthValueErrorMessage)
                {
                    this._overStrengthValueErrorMessage = value;
                }
                RaisePropertyChanged("OverStrengthValueErrorMessage");
            }
        }

        [LocalizableAttribute(true)]
        public string AngleIncrementValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_angleIncrementValueErrorMessage))
                {
                    return _angleIncrementValueErrorMessage;
                }
                else
                {
                    // Zero is excluded and 90 is included, so 90 is the largest increment the text
                    // allows.
                    return "Angle Increment should be > 0 and <=90";
                }
            }
            set
            {
                if (value != _angleIncrementValueErrorMessage)
                {
                    this._angleIncrementValueErrorMessage = value;
                }
                RaisePropertyChanged("AngleIncrementValueErrorMessage");
            }
        }

        /// <summary>
        /// The stated rule is strictly positive, so a building length of 0 is outside it.
        /// </summary>
        [LocalizableAttribute(true)]
        public string BuildingLengthValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_buildingLengthValueErrorMessage))
                {
                    return _buildingLengthValueErrorMessage;
                }
                else
                {
                    return "Building Length should be greater than 0";
                }
            }
            set
            {
                if (value != _buildingLengthValueErrorMessage)
                {
                    this._buildingLengthValueErrorMessage = value;
                }
                RaisePropertyChanged("BuildingLengthValueErrorMessage");
            }
        }


        /// <summary>
        /// The stated rule is strictly positive, so a building width of 0 is outside it.
        /// </summary>
        [LocalizableAttribute(true)]
        public string BuildingWidthValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_buildingWidthValueErrorMessage))
                {
                    return _buildingWidthValueErrorMessage;
                }
                else
                {
                    return "Building Width should be greater than 0";
                }
            }
            set
            {
                if (value != _buildingWidthValueErrorMessage)
                {
                    this._buildingWidthValueErrorMessage = value;
                }
                RaisePropertyChanged("BuildingWidthValueErrorMessage");
            }
        }

        [LocalizableAttribute(true)]
        public string MeanRoofHeightValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_meanRoofHeightValueErrorMessage))
                {
                    return _meanRoofHeightValueErrorMessage;
                }
                else
                {
                    // Unlike the building length and width messages, this one allows 0, so the
                    // text must keep the "or equal to" wording.
                    return "Mean Roof Height should be greater than or equal to 0";
                }
            }
            set
            {
                if (value != _meanRoofHeightValueErrorMessage)
                {
                    this._meanRoofHeightValueErrorMessage = value;
                }
                RaisePropertyChanged("MeanRoofHeightValueErrorMessage");
            }
        }

        //Equipment Elevation
        [LocalizableAttribute(true)]
        public string EquipmentElevationValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentElevationValueErrorMessage))
                {
                    return _equipmentElevationValueErrorMessage;
                }
                else
                {
                    // The stated bound includes 0, so an elevation of exactly 0 is allowed.
                    return "Equipment Elevation should be >= 0";
                }
            }
            set
            {
                if (value != _equipmentElevationValueErrorMessage)
                {
                    this._equipmentElevationValueErrorMessage = value;
                }
                RaisePropertyChanged("EquipmentElevationValueErrorMessage");
            }
        }

        //Equipment Weight
        [LocalizableAttribute(true)]
        public string EquipmentWeightValueErrorMessage
        {
            // The weight, height, length, width and diameter texts all state a strictly positive
            // bound, while the elevation and CGz texts accept 0.
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentWeightValueErrorMessage))
                {
                    return _equipmentWeightValueErrorMessage;
                }
                else
                {
                    return "Equipment Weight should be greater than 0";
                }
            }
            set
            {
                if (value != _equipmentWeightValueErrorMessage)
                {
                    this._equipmentWeightValueErrorMessage = value;
                }
                RaisePropertyChanged("EquipmentWeightValueErrorMessage");
            }
        }
        //Equipment Height
        [LocalizableAttribute(true)]
        public string EquipmentHeightValueErrorMessage
        {
            // A height of 0 is outside the stated rule, and any positive height meets it.
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentHeightValueErrorMessage))
                {
                    return _equipmentHeightValueErrorMessage;
                }
                else
                {
                    return "Equipment Height should be greater than 0";
                }
            }
            set
            {
                if (value != _equipmentHeightValueErrorMessage)
                {
                    this._equipmentHeightValueErrorMessage = value;
                }
                RaisePropertyChanged("EquipmentHeightValueErrorMessage");
            }
        }

        //Equipment Length
        [LocalizableAttribute(true)]
        public string EquipmentLengthValueErrorMessage
        {
            // A length of 0 is outside the stated rule, and any positive length meets it.
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentLengthValueErrorMessage))
                {
                    return _equipmentLengthValueErrorMessage;
                }
                else
                {
                    return "Equipment Length should be greater than 0";
                }
            }
            set
            {
                if (value != _equipmentLengthValueErrorMessage)
                {
                    this._equipmentLengthValueErrorMessage = value;
                }
                RaisePropertyChanged("EquipmentLengthValueErrorMessage");
            }
        }

        //Equipment Width
        [LocalizableAttribute(true)]
        public string EquipmentWidthValueErrorMessage
        {
            // A width of 0 is outside the stated rule, and any positive width meets it.
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentWidthValueErrorMessage))
                {
                    return _equipmentWidthValueErrorMessage;
                }
                else
                {
                    return "Equipment Width should be greater than 0";
                }
            }
            set
            {
                if (value != _equipmentWidthValueErrorMessage)
                {
                    this._equipmentWidthValueErrorMessage = value;
                }
                RaisePropertyChanged("EquipmentWidthValueErrorMessage");
            }
        }

        //Equipment Diameter
        [LocalizableAttribute(true)]
        public string EquipmentDiameterValueErrorMessage
        {
            // A diameter of 0 is outside the stated rule, and any positive diameter meets it.
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentDiameterValueErrorMessage))
                {
                    return _equipmentDiameterValueErrorMessage;
                }
                else
                {
                    return "Equipment Diameter should be greater than 0";
                }
            }
            set
            {
                if (value != _equipmentDiameterValueErrorMessage)
                {
                    this._equipmentDiameterValueErrorMessage = value;
                }
                RaisePropertyChanged("EquipmentDiameterValueErrorMessage");
            }
        }

        /// <summary>
        /// Two texts cover CGz: this one states the lower bound of 0, while
        /// EquipmentCGzDiameterValueErrorMessage reports a centroid that lies outside the
        /// equipment.
        /// </summary>
        [LocalizableAttribute(true)]
        public string EquipmentCGzErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentCGzErrorMessage))
                {
                    return _equipmentCGzErrorMessage;
                }
                else
                {
                    // The stated bound includes 0, so a CGz of exactly 0 is allowed.
                    return "CGz must be >= 0";
                }
            }
            set
            {
                if (value != _equipmentCGzErrorMessage)
                {
                    this._equipmentCGzErrorMessage = value;
                }
                RaisePropertyChanged("EquipmentCGzErrorMessage");
            }
        }


        /// <summary>
        /// The outcome matches that of the comparing setters, since writing an equal string leaves
        /// the field with the same contents.
        /// </summary>
        [LocalizableAttribute(true)]
        public string CriticalLoading
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_criticalLoading))
                {
                    return _criticalLoading;
                }
                else
                {
                    return "Critical Loading";  //default text if no translation
                }
            }
            set
            {
                // Unlike most text properties here, this setter stores the value without comparing
                // it first. The event is still raised on every assignment.
                this._criticalLoading = value;
                RaisePropertyChanged("CriticalLoading");
            }
        }

        /// <summary>
        /// Marked not localizable, but the database loader does not check the flag, so a matching
        /// key still overrides this default.
        /// </summary>
        [LocalizableAttribute(false)]
        public string CriticalAngle
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_criticalAngle))
                {
                    return _criticalAngle;
                }
                else
                {
                    return "Critical Angle";  //default text if no translation
                }
            }
            set
            {
                this._criticalAngle = value;
                RaisePropertyChanged("CriticalAngle");
            }
        }

        /// <summary>
        /// Formatted with a distance of 6, the fallback reads "Standoff distance should be greater
        /// than or equal to 6".
        /// </summary>
        [LocalizableAttribute(true)]
        public string StandoffConditionWithClamping
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_standoffConditionWithClamping))
                {
                    return _standoffConditionWithClamping;
                }
                else
                {
                    // {0} is a composite format placeholder for the required minimum standoff
                    // distance. Any translation must keep it, or the distance will not appear when
                    // the text is formatted.
                    return "Standoff distance should be greater than or equal to {0}";
                }
            }
            set
            {
                if (value != _standoffConditionWithClamping)
                {
                    this._standoffConditionWithClamping = value;
                }
                RaisePropertyChanged("StandoffConditionWithClamping");
            }
        }

        /// <summary>
        /// Formatted with 10, the fallback reads "Standoff distance should be equal to 10". A
        /// translation that uses {1} with only one argument makes string.Format throw a
        /// FormatException.
        /// </summary>
        [LocalizableAttribute(true)]
        public string StandoffConditionOversized
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_standoffConditionOversized))
                {
                    return _standoffConditionOversized;
                }
                else
                {
                    // The translation must keep the {0} placeholder. It is filled with the single
                    // allowed standoff distance.
                    return "Standoff distance should be equal to {0}";
                }
            }
            set
            {
                if (value != _standoffConditionOversized)
                {
                    this._standoffConditionOversized = value;
                }
                RaisePropertyChanged("StandoffConditionOversized");
            }
        }

        /// <summary>
        /// This is one of a group of drawing captions that share the same fallback rule.
        /// LoadsDimensions and AnchorSpacingDimensions leave the word Dimensions out of their
        /// fallbacks.
        /// </summary>
        [LocalizableAttribute(true)]
        public string BaseMaterialDimensions
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_baseMaterialDimensions))
                {
                    return _baseMaterialDimensions;
                }
                else
                {
                    return "Base Material Dimensions";  //default text if no translation
                }
            }
            set
            {
                if (value != _baseMaterialDimensions)
                {
                    this._baseMaterialDimensions = value;
                }
                RaisePropertyChanged("BaseMaterialDimensions");
            }
        }

        [LocalizableAttribute(true)]
        public string BasePlateDimensions
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_basePlateDimensions))
                {
                    return _basePlateDimensions;
                }
                else
                {
                    return "Base Plate Dimensions";  //default text if no translation
                }
            }
            set
            {
                if (value != _basePlateDimensions)
                {
                    this._basePlateDimensions = value;
                }
                RaisePropertyChanged("BasePlateDimensions");
            }
        }

        [LocalizableAttribute(true)]
        public string LoadsDimensions
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadsDimensions))
                {
                    return _loadsDimensions;
                }
                else
                {
                    // The property name ends in Dimensions, but the shown fallback is just Loads.
                    return "Loads";  //default text if no translation
                }
            }
            set
            {
                if (value != _loadsDimensions)
                {
                    this._loadsDimensions = value;
                }
                RaisePropertyChanged("LoadsDimensions");
            }
        }

        [LocalizableAttribute(true)]
        public string AnchorSpacingDimensions
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchorSpacingDimensions))
                {
                    return _anchorSpacingDimensions;
                }
                else
                {
                    // The fallback leaves out the Dimensions part of the property name and reads
                    // Anchor Spacing.
                    return "Anchor Spacing";  //default text if no translation
                }
            }
            set
            {
                if (value != _anchorSpacingDimensions)
                {
                    this._anchorSpacingDimensions = value;
                }
                RaisePropertyChanged("AnchorSpacingDimensions");
            }
        }

        [LocalizableAttribute(true)]
        public string AnchorNumbering
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchorNumbering))
                {
                    return _anchorNumbering;
                }
                else
                {
                    return "Anchor Numbering";  //default text if no translation
                }
            }
            set
            {
                if (value != _anchorNumbering)
                {
                    this._anchorNumbering = value;
                }
                RaisePropertyChanged("AnchorNumbering");
            }
        }

        [LocalizableAttribute(true)]
        public string LocationDimensions
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_locationDimensions))
                {
                    return _locationDimensions;
                }
                else
                {
                    return "Location Dimensions";  //default text if no translation
                }
            }
            set
            {
                if (value != _locationDimensions)
                {
                    this._locationDimensions = value;
                }
                RaisePropertyChanged("LocationDimensions");
            }
        }

        [LocalizableAttribute(true)]
        public string EquipmentDimensions
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentDimensions))
                {
                    return _equipmentDimensions;
                }
                else
                {
                    return "Equipment Dimensions";  //default text if no translation
                }
            }
            set
            {
                if (value != _equipmentDimensions)
                {
                    this._equipmentDimensions = value;
                }
                RaisePropertyChanged("EquipmentDimensions");
            }
        }
        //AdvancedInteraction
        [LocalizableAttribute(true)]
        public string AdvancedInteraction
        {
            // A caption for a yes or no choice. The texts that explain each choice are the two
            // properties below.
            get
            {
                if (!string.IsNullOrWhiteSpace(_advancedInteraction))
                {
                    return _advancedInteraction;
                }
                else
                {
                    return "Advanced Interaction";  //default text if no translation
                }
            }
            set
            {
                if (value != _advancedInteraction)
                {
                    this._advancedInteraction = value;
                }
                RaisePropertyChanged("AdvancedInteraction");
            }
        }
        //InteractionYesMessage
        [LocalizableAttribute(true)]
        public string InteractionYesMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_interactionYesMessage))
                {
                    return _interactionYesMessage;
                }
                else
                {
                    // This text and InteractionNoMessage describe the two settings of
                    // AdvancedInteraction and are shown as a pair, so their translations should
                    // stay consistent with each other.
                    return "YES - The calculation logic computes a curved interaction approximation using a 5/3rds exponent and utilizes this result where it benefits over trilinear approach";  //default text if no translation
                }
            }
            set
            {
                if (value != _interactionYesMessage)
                {
                    this._interactionYesMessage = value;
                }
                RaisePropertyChanged("InteractionYesMessage");
            }
        }

        //InteractionNoMessage
        [LocalizableAttribute(true)]
        public string InteractionNoMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_interactionNoMessage))
                {
                    return _interactionNoMessage;
                }
                else
                {
                    // A translation should keep the NO prefix so that it still matches the YES
                    // text of InteractionYesMessage.
                    return "NO - The calculation logic only computes the simplified trilinear approximation of interaction per the design standard";  //default text if no translation
                }
            }
            set
            {
                if (value != _interactionNoMessage)
                {
                    this._interactionNoMessage = value;
                }
                RaisePropertyChanged("InteractionNoMessage");
            }
        }

        /// <summary>
        /// The fallback does not depend on any input value, unlike the range messages above.
        /// </summary>
        [LocalizableAttribute(true)]
        public string ForceResErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_forceResErrorMessage))
                {
                    return _forceResErrorMessage;
                }
                else
                {
                    // Unlike the other validation messages, this setter stores the value without
                    // comparing it first.
                    return "Can not resolve forces for provided design.";
                }
            }
            set
            {
                this._forceResErrorMessage = value;
                RaisePropertyChanged("ForceResErrorMessage");
            }
        }

        [LocalizableAttribute(true)]
        public string EquipmentCGxDiameterValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentCGxDiameterValueErrorMessage))
                {
                    return _equipmentCGxDiameterValueErrorMessage;
                }
                else
                {
                    // The CGx, CGy and CGz messages share this same default text. A separate key
                    // lets each axis be translated on its own.
                    return "Centroid outside of the Equipment";
                }
            }
            set
            {
                if (value != _equipmentCGxDiameterValueErrorMessage)
                {
                    this._equipmentCGxDiameterValueErrorMessage = value;
                }
                RaisePropertyChanged("EquipmentCGxDiameterValueErrorMessage");
            }
        }

        [LocalizableAttribute(true)]
        public string EquipmentCGyDiameterValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentCGyDiameterValueErrorMessage))
                {
                    return _equipmentCGyDiameterValueErrorMessage;
                }
                else
                {
                    return "Centroid outside of the Equipment";
                }
            }
            set
            {
                if (value != _equipmentCGyDiameterValueErrorMessage)
                {
                    this._equipmentCGyDiameterValueErrorMessage = value;
                }
                RaisePropertyChanged("EquipmentCGyDiameterValueErrorMessage");
            }
        }

        [LocalizableAttribute(true)]
        public string EquipmentCGzDiameterValueErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentCGzDiameterValueErrorMessage))
                {
                    return _equipmentCGzDiameterValueErrorMessage;
                }
                else
                {
                    return "Centroid outside of the Equipment";
                }
            }
            set
            {
                if (value != _equipmentCGzDiameterValueErrorMessage)
                {
                    this._equipmentCGzDiameterValueErrorMessage = value;
                }
                RaisePropertyChanged("EquipmentCGzDiameterValueErrorMessage");
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Loads all translated values by language from database to LocalizedText object.
        /// </summary>
        /// <param name="currentCulture">Culture Info needed to be used to fetch translated values from Database.</param>
        private void LoadLocalizedTextsFromDatabase(Cultures currentCulture)
        {
            // Everything runs in one try block, so a failure while fetching the labels ends the
            // method before the error messages are fetched or any property is assigned.
            try
            {
                // The dictionary is replaced, not merged, on each load. Texts for the previous
                // culture that have no key in the new one remain in the backing fields from the
                // earlier load.
                localizedTextsDictionary = LoadLookupValues.LoadAllLocalizedLabels(currentCulture);
                // Error messages come from a separate lookup and are merged into the same
                // dictionary as the labels, so one pass below fills both kinds of property.
                var localizedErrorMessages = LoadLookupValues.LoadAllLocalizedErrorMessages(currentCulture);
                // The error messages are merged only after the label fetch succeeds, and the
                // merged dictionary stays in the field after the method returns.
                foreach (var errorMsg in localizedErrorMessages)
                {
                    localizedTextsDictionary.Add(errorMsg.Key, errorMsg.Value);
                }
                // Every public property is matched by name against the merged dictionary, so a
                // database key must equal the property name exactly to take effect. The
                // LocalizableAttribute flag is not checked here, so a property marked false, such
                // as CriticalAngle, is still filled when a key exists.
                foreach (PropertyInfo info in GetType().GetProperties())
                {
                    // A property named LocalizedText is excluded by name, so only the other public
                    // properties take values from the dictionary.
                    if (info.Name != @"LocalizedText")
                    {
                        string value;
                        localizedTextsDictionary.TryGetValue(info.Name, out value);
                        // A missing key leaves value null, and a blank translation is skipped too.
                        // Either way the property keeps its English default rather than being
                        // cleared.
                        if (!(string.IsNullOrWhiteSpace(value)))
                        {
                            // Assigning through the property setter, not the field, raises
                            // PropertyChanged, so bound screens pick up the translated text as it
                            // loads.
                            GetType().GetProperty(info.Name).SetValue(this, value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // One entry is written as an error message and a second goes to the file log with
                // the exception attached. Both are needed because only the second carries the
                // exception detail.
                Log.WriteLog("Error While Loading Localized Labels from Database!!! - LoadLocalizedTextsFromDatabase()", LogType.ErrorMessage);
                Log.WriteLog(@"Error while loading Localized labels from Database - LoadLocalizedTextsFromDatabase()", LogType.FileLog, ex);
            }
        }
        #endregion

        #region INotifiyPropertyChanged implementation
        /// <summary>
        /// Raised by every setter in this class. Because the loader assigns through those setters,
        /// each translated property raises it once as it loads.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName would supply the caller's name, but every setter here passes its name
        /// explicitly. Each literal must therefore equal the property name, and renaming a property
        /// means updating its literal too.
        /// </summary>
        private void RaisePropertyChanged([CallerMemberName] String propertyName = null)
        {

            // take a copy to prevent thread issues
            PropertyChangedEventHandler propertyChangedCopy = this.PropertyChanged;

            // With no subscribers, the event is not raised at all and the setters only store the
            // value.
            if (propertyChangedCopy != null) //only used if the subscriber has subscribed
            {
                // The sender is this instance and the arguments carry only the property name, so a
                // listener must read the property again to get the new text.
                propertyChangedCopy(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion


        /// <summary>
        /// The help texts are public properties like the rest, so the reflection loop fills them
        /// from the keys HelpMaterialType, HelpMaterialStrength and HelpMaterialState.
        /// </summary>
        [LocalizableAttribute(true)]
        public string HelpMaterialType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_helpMaterialType))
                {
                    return _helpMaterialType;
                }

                // The help texts return the default after the if block, without an else. The
                // behaviour matches the other getters: a blank translation falls back to English.
                return "The Type field defines the design of the base material aggregate composition and densities.";
            }
            set
            {
                // The event below is raised even when the assigned text is unchanged, matching the
                // other text properties.
                if (value != _helpMaterialType)
                {
                    this._helpMaterialType = value;
                }

                RaisePropertyChanged("HelpMaterialType");
            }
        }

        /// <summary>
        /// This follows the same fallback rule as HelpMaterialType: a blank translation shows this
        /// English sentence.
        /// </summary>
        [LocalizableAttribute(true)]
        public string HelpMaterialStrength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_helpMaterialStrength))
                {
                    return _helpMaterialStrength;
                }

                return "The Strength field defines the design value for the concrete compressive cylinder strength.";
            }
            set
            {
                if (value != _helpMaterialStrength)
                {
                    this._helpMaterialStrength = value;
                }

                RaisePropertyChanged("HelpMaterialStrength");
            }
        }

        /// <summary>
        /// This follows the same fallback rule as HelpMaterialType. An unchanged assignment still
        /// raises the event.
        /// </summary>
        [LocalizableAttribute(true)]
        public string HelpMaterialState
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_helpMaterialState))
                {
                    return _helpMaterialState;
                }

                return "The State field defines the design assumption about the concrete state during service loading (cracking).";
            }
            set
            {
                if (value != _helpMaterialState)
                {
                    this._helpMaterialState = value;
                }

                RaisePropertyChanged("HelpMaterialState");
            }
        }
    }
}
