/*
 * Holds one anchor size as a bindable record: ids and names, diameters, connection style, image,
 * interaction settings, nut and washer geometry, and two lists of extra per-anchor properties,
 * each with a current selection. Every setter stores its value and then calls RaisePropertyChanged
 * with the property's name, so bound views refresh after each assignment. A non-null entry chosen
 * in either list copies its AnchorID into this size, so AnchorID follows whichever list last
 * received a non-null entry. The insert-material loaders read AnchorFamilyID, AnchorGroupId,
 * AnchorTypeID and AnchorDisplaySize from a selected instance as lookup filters, so these four
 * must be filled before a load.
 */
using System;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Shared.CustomAttributes;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.ComponentModel;
using BusinessObjects.BusinessObjects;
using UnitsNet;


namespace DALRONO.TORMEREX.BusinessLogic.Models.CBP
{
    /// <summary>
    /// Each setter raises PropertyChanged by a literal name, and most raise it even when the value
    /// is unchanged. Renaming a property means updating its string too.
    /// </summary>
    [Serializable]
    public class AnchorSize : INotifyPropertyChanged
    {

        /// <summary>
        /// None of the setters checks that a family, type or group id agrees with the name stored
        /// beside it.
        /// </summary>
        private int _anchorFamilyID;
        private string _anchorFamilyName;
        private int _anchorTypeID;
        private string _anchorTypeName;
        private int _anchorGroupID;
        private string _anchorGroupName;

        /// <summary>
        /// The insert and fixture diameters are nullable, so null means no value was given.
        /// AnchorDiameter always holds a number and is 0 until it is set.
        /// </summary>
        private double? _anchorDiameterInsert;
        private double _anchorDiameter;
        private double? _anchorDiameterFixture;
        private int _connectionStyleID;
        private string _anchorDisplaySize;
        private int _anchorID;
        /// <summary>
        /// Holds the array reference exactly as assigned. Later changes the caller makes inside
        /// that array show up here without any change notice.
        /// </summary>
        private byte[] _image;
        private int _imageID;
        private bool _isInteractionSP;
        private double _interactionExponet;
        /// <summary>
        /// A selection is not checked against its list, so it can hold an entry that the list does
        /// not contain.
        /// </summary>
        private ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors> _anchorSizeAdditionalPropertiesForMechanicalAnchors;
        private AnchorSizeAdditionalPropertiesForMechanicalAnchors _selectedAnchorSizeAdditionalPropertiesForMechanicalAnchors;
        private ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> _anchorSizeAdditionalPropertiesForCastInPlaceAnchors;
        private AnchorSizeAdditionalPropertiesForCastInPlaceAnchors _selectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors;
        /// <summary>
        /// Every nut and washer id and dimension is 0 until set, and no setter rejects zero or
        /// negative values.
        /// </summary>
        private int _nutGeometryID;
        private int _nutFamilyID;
        private double _widthAcrossFlats;
        private double _nutHeight;
        private int _washerGeometryID;
        private int _washerFamilyID;
        private double _washerOD;
        private double _washerThickness;
        private double _widthAcrossCorners;
        /// <summary>
        /// The event starts with an empty delegate, so it is never null even when no one
        /// subscribes. It is kept out of binary serialization.
        /// </summary>
        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = delegate { };
        /// <summary>
        /// Only the mechanical-anchor collection is created here. The cast-in-place collection
        /// stays null until it is assigned.
        /// </summary>
        public AnchorSize()
        {
            // Assigning through the property raises a notice during construction. The
            // empty-delegate initialiser has already run, so the raise finds no subscriber and has
            // no visible effect.
            AnchorSizeAdditionalPropertiesForMechanicalAnchors = new ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>();
        }
        public int AnchorFamilyID
        {
            get { return _anchorFamilyID; }
            set
            {

                // The value is stored without a comparison, so assigning the current value again
                // still notifies. AnchorFamilyName, AnchorTypeID and AnchorTypeName behave the
                // same way.
                _anchorFamilyID = value;
                RaisePropertyChanged("AnchorFamilyID");
            }
        }

        public string AnchorFamilyName
        {
            get { return _anchorFamilyName; }
            set
            {

                _anchorFamilyName = value;
                RaisePropertyChanged("AnchorFamilyName");
            }
        }


        public int AnchorTypeID
        {
            get { return _anchorTypeID; }
            set
            {

                _anchorTypeID = value;
                RaisePropertyChanged("AnchorTypeID");
            }
        }

        public string AnchorTypeName
        {
            get { return _anchorTypeName; }
            set
            {

                _anchorTypeName = value;
                RaisePropertyChanged("AnchorTypeName");
            }
        }

        public int AnchorGroupId
        {
            get { return _anchorGroupID; }
            set
            {
                // The comparison only decides whether the field is written. The notice below fires
                // either way, so assigning 3 when the field already holds 3 leaves it at 3 and
                // still reports AnchorGroupId as changed.
                if (value != _anchorGroupID)
                {
                    _anchorGroupID = value;
                }
                RaisePropertyChanged("AnchorGroupId");
            }
        }

        public string AnchorGroupName
        {
            get { return _anchorGroupName; }
            set
            {
                // The string != operator compares contents, so a different string instance with
                // the same text is not written, but the notice still fires.
                if (value != _anchorGroupName)
                {
                    _anchorGroupName = value;
                }
                RaisePropertyChanged("AnchorGroupName");
            }
        }

        /// <summary>
        /// Marked as a length quantity for the unit handling. The same applies to the other
        /// diameter properties.
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double? AnchorDiameterInsert
        {
            get { return _anchorDiameterInsert ; }
            set
            {

                // This is a lifted comparison on double?. Null against null counts as equal and
                // skips the write. Null against 2.5 counts as different and stores 2.5. The notice
                // follows in every case.
                if (value != _anchorDiameterInsert)
                {

                    _anchorDiameterInsert = value;
                }
                RaisePropertyChanged("AnchorDiameterInsert");
            }
        }

        [Quantity(QuantityType.Length, -1)]
        public double AnchorDiameter
        {
            get { return _anchorDiameter; }
            set
            {
                // NaN never equals anything, itself included, so assigning NaN always writes the
                // field.
                if (value != _anchorDiameter)
                {
                    _anchorDiameter = value;
                }
                RaisePropertyChanged("AnchorDiameter");
            }
        }

        [Quantity(QuantityType.Length, -1)]
        public double? AnchorDiameterFixture
        {
            get { return _anchorDiameterFixture; }
            set
            {
                if (value != _anchorDiameterFixture)
                {
                    _anchorDiameterFixture = value;
                }
                RaisePropertyChanged("AnchorDiameterFixture");
            }
        }

        public int ConnectionStyleID
        {
            get { return _connectionStyleID; }
            set
            {
                if (value != _connectionStyleID)
                {
                    _connectionStyleID = value;
                }
                RaisePropertyChanged("ConnectionStyleID");
            }
        }


        public string AnchorDisplaySize
        {
            get { return _anchorDisplaySize; }
            set
            {
                // The insert-material lookups receive this text as a filter, so its exact spelling
                // decides which rows come back.
                if (value != _anchorDisplaySize)
                {
                    _anchorDisplaySize = value;
                }
                RaisePropertyChanged("AnchorDisplaySize");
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
                // The two selection setters also assign this value from the chosen entry, so a
                // direct set is overwritten by the next non-null selection.
                if (value != _anchorID)
                {
                    _anchorID = value;
                }
                RaisePropertyChanged("AnchorID");
            }
        }

        /// <summary>
        /// The image bytes and their id are left out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public byte[] Image
        {
            get
            {
                return _image;
            }
            set
            {
                // There is no equality check. Any assignment, even of the same array, stores the
                // reference and notifies.
                _image = value; RaisePropertyChanged("Image");
            }
        }

        [XmlIgnore]
        public int ImageID
        {
            get { return _imageID; }
            set
            {
                if (value != _imageID)
                {
                    _imageID = value;
                }
                RaisePropertyChanged("ImageID");
            }
        }

        public bool IsInteractionSP
        {
            get
            {
                return _isInteractionSP;
            }
            set
            {
                // Like the image, this flag and InteractionExponet are stored without a comparison
                // and always notify.
                _isInteractionSP = value;
                RaisePropertyChanged("IsInteractionSP");
            }
        }
        public double InteractionExponet
        {
            get
            {
                return _interactionExponet;
            }
            set
            {
                _interactionExponet = value;
                RaisePropertyChanged("InteractionExponet");
            }
        }

        public ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors> AnchorSizeAdditionalPropertiesForMechanicalAnchors
        {
            get
            {
                return _anchorSizeAdditionalPropertiesForMechanicalAnchors;
            }
            set
            {
                // The comparison is by reference, so a new collection with the same items still
                // replaces the old one. Adding or removing items raises the collection's own
                // events, not this property's notice.
                if (value != _anchorSizeAdditionalPropertiesForMechanicalAnchors)
                {
                    _anchorSizeAdditionalPropertiesForMechanicalAnchors = value;
                }
                RaisePropertyChanged("AnchorSizeAdditionalPropertiesForMechanicalAnchors");
            }
        }

        /// <summary>
        /// Selecting a non-null entry also copies its AnchorID into this size. AnchorID raises its
        /// own notice first, then this property raises its notice. Setting null keeps the previous
        /// AnchorID.
        /// </summary>
        public AnchorSizeAdditionalPropertiesForMechanicalAnchors SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors
        {
            get
            {
                return _selectedAnchorSizeAdditionalPropertiesForMechanicalAnchors;
            }
            set
            {
                if (value != _selectedAnchorSizeAdditionalPropertiesForMechanicalAnchors)
                {
                    _selectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = value;
                }
                if (_selectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
                {
                    // This copy also runs when the same entry is assigned again, so AnchorID
                    // notifies on every non-null set. For example, if AnchorID is 7 and the chosen
                    // entry's AnchorID is 12, AnchorID becomes 12 before the selection notice is
                    // raised.
                    AnchorID = _selectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AnchorID;
                }
                RaisePropertyChanged("SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors");
            }
        }

        public ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> AnchorSizeAdditionalPropertiesForCastInPlaceAnchors
        {
            get
            {
                return _anchorSizeAdditionalPropertiesForCastInPlaceAnchors;
            }
            set
            {

                // The constructor never fills this list and it can be set back to null, so code
                // that reads it must handle null.
                _anchorSizeAdditionalPropertiesForCastInPlaceAnchors = value;
                RaisePropertyChanged("AnchorSizeAdditionalPropertiesForCastInPlaceAnchors");
            }
        }

        /// <summary>
        /// Works like the mechanical selection: a non-null entry sets AnchorID, null leaves it
        /// unchanged. The value is always stored and the notice always raised.
        /// </summary>
        public AnchorSizeAdditionalPropertiesForCastInPlaceAnchors SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors
        {
            get
            {
                return _selectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors;
            }
            set
            {
                // The entry is stored before AnchorID is read from it, so the null check and the
                // copy both see the new entry.
                _selectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = value;                
                if (_selectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null)
                {
                    AnchorID = _selectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.AnchorID;
                }                
                RaisePropertyChanged("SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors");
            }
        }

        public int NutGeometryID
        {
            get { return _nutGeometryID; }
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
            get { return _nutFamilyID; }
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
            get { return _widthAcrossFlats; }
            set
            {
                // Width across flats and width across corners are set independently. Nothing here
                // derives one from the other or keeps them consistent.
                if (value != _widthAcrossFlats)
                {
                    _widthAcrossFlats = value;
                }
                RaisePropertyChanged("WidthAcrossFlats");
            }
        }

        public double NutHeight
        {
            get { return _nutHeight; }
            set
            {
                if (value != _nutHeight)
                {
                    _nutHeight = value;
                }
                RaisePropertyChanged("NutHeight");
            }
        }

        public int WasherGeometryID
        {
            get { return _washerGeometryID; }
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
            get { return _washerFamilyID; }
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
            get { return _washerOD; }
            set
            {
                if (value != _washerOD)
                {
                    // Unlike the anchor diameters, the washer and nut dimensions carry no Quantity
                    // attribute.
                    _washerOD = value;
                }
                RaisePropertyChanged("WasherOD");
            }
        }

        public double WasherThickness
        {
            get { return _washerThickness; }
            set
            {
                if (value != _washerThickness)
                {
                    _washerThickness = value;
                }
                RaisePropertyChanged("WasherThickness");
            }
        }

        public double WidthAcrossCorners
        {
            get { return _widthAcrossCorners; }
            set
            {
                if (value != _widthAcrossCorners)
                {
                    _widthAcrossCorners = value;
                }
                RaisePropertyChanged("WidthAcrossCorners");
            }
        }
      
        #region INotifyPropertyChanged and RaisePropertyChanged

        /// <summary>
        /// The null-conditional call makes the invoke safe even though the event is initialised
        /// with an empty delegate.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            // After binary deserialization the event field is null, because field initialisers do
            // not run then. Without the ?. check this call would throw.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        }
        #endregion
    }
}
