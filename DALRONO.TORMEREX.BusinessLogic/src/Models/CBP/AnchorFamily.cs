/*
 * Holds one anchor family record for data binding and serialization. It carries the family's own
 * ID and name, the type, group and brand it belongs to, approval report data, an image, ductility
 * and bending flags, and the anchor size selected from the anchor tree. Most properties with
 * backing fields call RaisePropertyChanged after storing the value, so bound views refresh. The
 * auto-properties, IsDuctile and IsBending store their values without raising the event.
 */
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree;
using System;
using System.Xml.Serialization;

namespace DALRONO.TORMEREX.BusinessLogic.Models.CBP
{
    /// <summary>
    /// This class represents Anchor Family with it's Name & ID.
    /// </summary>
    [Serializable]
    public class AnchorFamily : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private fields

        private int _anchorFamilyID;
        private string _anchorFamilyName;
        private int _anchorTypeID;
        private string _anchorTypeName;
        private int _anchorGroupID;
        private string _anchorGroupName;
        private bool _isDuctile;
        private byte[] _image;
        private int _imageID;
        private bool _isBendingAllowed;

        #endregion Private fields

        /// <summary>
        /// The ID and name setters store without comparing and raise PropertyChanged on each set.
        /// The group and image setters below compare first, but they also raise on each set.
        /// </summary>
        public int AnchorFamilyID
        {
            get
            {
                return _anchorFamilyID;
            }
            set
            {
                _anchorFamilyID = value;
                RaisePropertyChanged("AnchorFamilyID");
            }
        }

        public string AnchorFamilyName
        {
            get
            {
                return _anchorFamilyName;
            }
            set
            {
                _anchorFamilyName = value;
                RaisePropertyChanged("AnchorFamilyName");
            }
        }

        public int AnchorTypeID
        {
            get
            {
                return _anchorTypeID;
            }
            set
            {
                _anchorTypeID = value;
                RaisePropertyChanged("AnchorTypeID");
            }
        }

        public string AnchorTypeName
        {
            get
            {
                return _anchorTypeName;
            }
            set
            {
                _anchorTypeName = value;
                RaisePropertyChanged("AnchorTypeName");
            }
        }

        public int AnchorGroupId
        {
            get
            {
                return _anchorGroupID;
            }
            set
            {
                // The guard only skips the store. The event below is raised on every set, even
                // when the same value is assigned again.
                if (value != _anchorGroupID)
                {
                    _anchorGroupID = value;
                }
                RaisePropertyChanged("AnchorGroupId");
            }
        }

        public string AnchorGroupName
        {
            get
            {
                return _anchorGroupName;
            }
            set
            {
                if (value != _anchorGroupName)
                {
                    _anchorGroupName = value;
                }
                RaisePropertyChanged("AnchorGroupName");
            }
        }

        /// <summary>
        /// IsDuctile stores only a changed value and raises no PropertyChanged, so bound listeners
        /// are not told when it changes.
        /// </summary>
        public bool IsDuctile
        {
            get
            {
                return _isDuctile;
            }
            set
            {
                if (value != _isDuctile)
                {
                    _isDuctile = value;
                }
            }
        }

        /// <summary>
        /// IsBending defaults to true and is separate from IsBendingAllowed. Neither updates the
        /// other, and setting IsBending raises no event.
        /// </summary>
        private bool _isBending = true;
        public bool IsBending { get=> _isBending; set=> _isBending = value; }

        /// <summary>
        /// Approval, organization and brand data are plain auto-properties. They raise no change
        /// events and hold 0, null or DateTime.MinValue until assigned.
        /// </summary>
        public int ApprovalId { get; set; }
        public string ApprovalReportNumber { get; set; }
        public string ApprovalReportTitle { get; set; }
        public DateTime ApprovalStartDate { get; set; }
        public DateTime ApprovalEndDate { get; set; }
        public DateTime ApprovalDateRevision { get; set; }
        public string OrganizationAbbreviation { get; set; }



        /// <summary>
        /// The setter stores the array reference as given and always raises the event.
        /// </summary>
        public byte[] Image
        {
            get { return _image; }
            set
            {
                _image = value;
                RaisePropertyChanged("Image");
            }
        }

        /// <summary>
        /// ImageID has no link to Image, so setting one leaves the other unchanged.
        /// </summary>
        public int ImageID
        {
            get
            {
                return _imageID;
            }
            set
            {
                if (value != _imageID)
                {
                    _imageID = value;
                }
                RaisePropertyChanged("ImageID");
            }
        }

        public int AnchorBrandId { get; set; }
        public string AnchorBrandName { get; set; }

        /// <summary>
        /// XmlIgnore keeps ActiveAnchor out of XmlSerializer output, so it reads null after an XML
        /// round trip. Binary serialization under Serializable is not affected by this attribute.
        /// </summary>
        [XmlIgnore]
        public BusinessObjects.AnchorTree.AnchorSize ActiveAnchor { get; set; }

        /// <summary>
        /// XmlSerializer also skips this flag, so it reads false after an XML round trip.
        /// </summary>
        [XmlIgnore]
        public bool IsSetActiveFromAnchorTree { get; set; }

        /// <summary>
        /// The empty-lambda initializer keeps the event non-null on a newly constructed object.
        /// NonSerialized drops the subscriber list during binary serialization.
        /// </summary>
        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = (a, i) => { };

        private void RaisePropertyChanged(string propertyName)
        {
            // This invokes the event only when a handler is present, since deserialized objects do
            // not run the field initializer.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public bool IsBendingAllowed
        {
            get
            {
                return _isBendingAllowed;
            }
            set
            {
                _isBendingAllowed = value;
                RaisePropertyChanged("IsBendingAllowed");
            }
        }
    }
}
