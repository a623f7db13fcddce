/*
 * Carries one anchor's family, type, brand, image, volume and approval details for data binding.
 * LabelVolume formats Volume, Approval joins OrganizationAbbreviation and ApprovalReportNumber,
 * and ValidDate reads ApprovalEndDate. Setting ApprovalStartDate or ApprovalEndDate forwards the
 * value into IssuedDate or ValidDate, which raise the notifications. The auto-properties
 * ApprovalId, ApprovalReportNumber, ApprovalReportTitle and OrganizationAbbreviation raise no
 * notifications when set.
 */
using System;
using System.ComponentModel;

using DALRONO.TORMEREX.DataAccess;

using DALRONO.TORMEREX.Shared;
using BusinessObjects.BusinessObjects;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    #region Paramaters
    public class AnchorModel : INotifyPropertyChanged
    {
        private int _anchorFamilyID;
        public int AnchorFamilyID
        {
            get
            {
                return _anchorFamilyID;
            }
            set
            {
                // Assigns and notifies unconditionally, so listeners get an event even when the
                // same ID is set again.
                _anchorFamilyID = value;
                RaisePropertyChanged("AnchorFamilyID");
            }
        }

        private string _anchorFamilyName;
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

        private int _anchorTypeID;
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

        private string _anchorTypeName;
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

        private string _anchorBrandName;
        public string AnchorBrandName
        {
            get
            {
                return _anchorBrandName;
            }
            set
            {
                _anchorBrandName = value;
                RaisePropertyChanged("AnchorBrandName");
            }
        }

        private byte[] _image;
        public byte[] Image
        {
            get
            {
                return _image;
            }
            set
            {
                _image = value;
                RaisePropertyChanged("Image");
            }
        }

        private int _imageID;
        public int ImageID
        {
            get
            {
                return _imageID;
            }

            set
            {
                // Only the assignment is guarded; the notification below fires whether or not the
                // value changed, so this behaves like the unconditional setters above.
                if (value != _imageID)
                {
                    _imageID = value;
                }
                RaisePropertyChanged("ImageID");
            }
        }
        private double _volume;
        public double Volume
        {
            get
            {
                return _volume;
            }
            set
            {
                if (value != _volume)
                {
                    _volume = value;
                }
                // LabelVolume has no field of its own, so it is notified together with Volume to
                // make bindings refresh the formatted text.
                RaisePropertyChanged("Volume");
                RaisePropertyChanged("LabelVolume");
            }
        }

        public string LabelVolume
        {
            get
            {
                // Formatted with the current culture, so a Volume of 2.5 shows as "Volume: 2.5"
                // under an English culture and may use a comma elsewhere.
                return "Volume: " + Volume.ToString();
            }
        }

        private string _approval;

        public string Approval
        {
            get
            {
                // Built on each read from two auto-properties: with abbreviation "AB" and report
                // number "123" it yields "AB 123", and a null part becomes an empty string, giving
                // " 123" for a null abbreviation.
                return OrganizationAbbreviation + " " + ApprovalReportNumber;
            }
            set
            {
                _approval = value; RaisePropertyChanged("Approval");
            }
        }


        private DateTime? _issuedDate;
        public DateTime? IssuedDate
        {
            get { return _issuedDate; }
            set
            {
                // Lifted comparison of nullable dates: null equals null, and null differs from any
                // date.
                if (value != _issuedDate)
                {
                    _issuedDate = value;
                }
                RaisePropertyChanged("IssuedDate");
            }
        }

        private DateTime? _validDate;
        public DateTime? ValidDate
        {
            // Reads ApprovalEndDate through the implicit DateTime to DateTime? conversion, so this
            // getter never returns null and gives DateTime.MinValue until ApprovalEndDate is set.
            get { return ApprovalEndDate; }
            set
            {
                if (value != _validDate)
                {
                    _validDate = value;
                }
                RaisePropertyChanged("ValidDate");
            }
        }
        public int ApprovalId { get; set; }
        public string ApprovalReportNumber { get; set; }
        public string ApprovalReportTitle { get; set; }

        private DateTime _approvalStartDate;
        public DateTime ApprovalStartDate
        {
            get { return _approvalStartDate; }
            set
            {
                _approvalStartDate = value;
                // ApprovalStartDate raises nothing itself; forwarding to IssuedDate is what
                // notifies listeners, through the IssuedDate event.
                IssuedDate = value;
            }
        }

        private DateTime _approvalEndDate;
        public DateTime ApprovalEndDate
        {
            get { return _approvalEndDate; }
            set
            {
                // The field is assigned before ValidDate is set because ValidDate's getter reads
                // ApprovalEndDate, so a listener handling the ValidDate event sees the new date.
                _approvalEndDate = value;
                ValidDate = value;
            }
        }
        private DateTime _approvalDateRevision;
        public DateTime ApprovalDateRevision
        {
            get
            {
                return _approvalDateRevision;
            }

            set
            {
                if (value != _approvalDateRevision)
                {
                    _approvalDateRevision = value;
                }
                RaisePropertyChanged("ApprovalDateRevision");

            }
        }
        public string OrganizationAbbreviation { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Takes the property name as a string, which every setter here passes literally; a renamed
        /// property needs its string updated by hand because nothing checks it.
        /// </summary>
        public void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion
}
