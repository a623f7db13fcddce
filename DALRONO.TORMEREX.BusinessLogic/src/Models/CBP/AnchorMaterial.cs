/*
 * Carries one anchor's type, family, material and specification identifiers and names as a
 * serializable model that tells bound listeners when any of its nine stored values changes. Each
 * property setter hands the new value and its backing field to the private RaisePropertyChanged
 * helper, which stores the value and raises PropertyChanged only when it differs. The class has no
 * other logic, so setters can be called in any order and each assignment is independent of the
 * others.
 */
using System;
using DALRONO.TORMEREX.DataAccess;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DALRONO.TORMEREX.Logging; 

namespace DALRONO.TORMEREX.BusinessLogic.Models.CBP
{
    [Serializable]
    public class AnchorMaterial :  INotifyPropertyChanged
    {

        #region Private variables 
        private int _anchorTypeID;
        private string _anchorTypeName;
        private int _anchorFamilyID;
        private string _anchorFamilyName;
        private int _materialID;
        private string _materialType;
        private string _materialClassName;
        private string _materialGrade;
        private int _specificationID;
        #endregion 

        #region Public Properties 

        public int AnchorTypeId
        {
            get
            {
                return _anchorTypeID;
            }
            set
            {
                RaisePropertyChanged(value, ref _anchorTypeID);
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
                RaisePropertyChanged(value, ref _anchorTypeName);
            }
        }

        /// <summary>
        /// The outer comparison here gives the same answer as the Equals test inside the helper, so
        /// a notification still fires only when the family id actually changes.
        /// </summary>
        public int AnchorFamilyID
        {
            get { return _anchorFamilyID; }
            set
            {
                if (value != _anchorFamilyID)
                {
                    RaisePropertyChanged(value, ref _anchorFamilyID);
                }
            }
        }
        public string AnchorFamilyName
        {
            get { return _anchorFamilyName; }
            set
            {
                if (value != _anchorFamilyName)
                {
                    RaisePropertyChanged(value, ref _anchorFamilyName);
                }
            }
        }

        public int MaterialID
        {
            get { return _materialID; }
            set
            {
                if (value != _materialID)
                {
                    RaisePropertyChanged(value, ref  _materialID);
                }
            }
        }
        public string MaterialType
        {
            get { return _materialType; }
            set
            {
                if (value != _materialType)
                {
                    RaisePropertyChanged(value, ref  _materialType);
                }
            }
        }
        public string MaterialClassName
        {
            get { return _materialClassName; }
            set
            {
                if (value != _materialClassName)
                {
                    RaisePropertyChanged(value, ref _materialClassName);
                }
            }
        }
        public string MaterialGrade
        {
            get
            {
                return _materialGrade;
            }
            set
            {
                RaisePropertyChanged(value, ref _materialGrade);
            }
        }
        public int SpecificationID
        {
            get
            {
                return _specificationID;
            }
            set
            {
                RaisePropertyChanged(value, ref _specificationID);
            }
        }
        #endregion
        #region INotifyPropertyChanged and RaisePropertyChanged
        /// <summary>
        /// The attribute targets the compiler-generated delegate field behind the event, so
        /// serializing an AnchorMaterial writes only the data fields and not its subscribers; a
        /// deserialized instance starts with no listeners.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Compares with the static object.Equals, so strings compare by content and ints by value;
        /// assigning the current value stores nothing and raises nothing. CallerMemberName fills
        /// propertyName with the calling property's name, e.g. setting AnchorTypeId from 0 to 5
        /// raises PropertyChanged with "AnchorTypeId". The handler is copied to a local before the
        /// null test so an unsubscribe between test and call cannot leave a null delegate to
        /// invoke.
        /// </summary>
        private void RaisePropertyChanged<T>(T value, ref T field,
            [CallerMemberName] string propertyName = "")
        {
            if (!Equals(value, field))
            {
                field = value;
                var handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
