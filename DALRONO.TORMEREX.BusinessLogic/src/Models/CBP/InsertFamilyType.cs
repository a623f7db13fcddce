/*
 * Serializable, change-notifying pair of an insert family identifier and its name. Both setters go
 * through RaisePropertyChanged, which assigns the field and raises PropertyChanged only when the
 * new value differs from the stored one.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DALRONO.TORMEREX.BusinessLogic.Models.CBP
{
    [Serializable]
    public class InsertFamilyType : INotifyPropertyChanged
    {
        #region Private variables 
        private int _insertFamilyId;
        private string _insertFamilyName;
      
        #endregion 

        #region Public Properties 

        public int InsertFamilyId
        {
            get
            {
                return _insertFamilyId;
            }
            set
            {                
               RaisePropertyChanged(value, ref _insertFamilyId);
            }
        }


        public string InsertFamilyName
        {
            get
            {
                return _insertFamilyName;
            }
            set
            {                
                RaisePropertyChanged(value, ref _insertFamilyName);
            }
        }
        #endregion

        #region INotifyPropertyChanged and RaisePropertyChanged
        /// <summary>
        /// Keeping the event's backing delegate out of serialization means subscribers are never
        /// written with the object.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the property name, so setting InsertFamilyName from null to a
        /// name raises PropertyChanged with "InsertFamilyName"; setting the same name again does
        /// nothing.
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
