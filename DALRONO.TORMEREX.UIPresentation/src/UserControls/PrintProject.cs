/*
 * Describes one saved project in a print list, with a selection flag, serial number, file name,
 * date and design type, and notifies bound views on each change through the inherited
 * RaisePropertyChanged. The type is stored as a compact identifier and turned into a readable
 * label on read. The serialized file content and the design preset are plain auto-properties, so
 * changing them raises no notification.
 */
using System.Runtime.CompilerServices;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.Shared.Helpers;
using DALRONO.TORMEREX.UIPresentation.ViewModels;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    public class PrintProject : PropertyChangedBase
    {
        /// <summary>
        /// int.MinValue marks a serial number that has not been assigned yet; _date starts null,
        /// while the other strings start empty.
        /// </summary>
        private int _serialNumber = int.MinValue;
        private bool _isSelected = false;
        private string _fileName = string.Empty;
        private string _date;
        private string _type = string.Empty;

        /// <summary>
        /// No notification is raised when this or Preset is replaced.
        /// </summary>
        public Shared.Helpers.SerializeObjectToXML.SerializedContent FileContent { get; set; }
        public DesignPresets Preset { get; set; }
       
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                RaisePropertyChanged("IsSelected");
            }
        }

        public int SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                _serialNumber = value;
                RaisePropertyChanged("SerialNumber");
            }
        }

        public string FileName
        {
            get { return _fileName; }

            set
            {
                _fileName = value;
                RaisePropertyChanged("FileName");
            }
        }

        public string Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
                RaisePropertyChanged("Date");
            }
        }

        /// <summary>
        /// The getter maps stored identifiers to spaced labels, for example "ShearDowels" reads as
        /// "Shear Dowels". Any other value, including "" or null, goes back unchanged through the
        /// default case. The setter keeps the raw identifier, so a mapped label read back and set
        /// again is stored in its spaced form.
        /// </summary>
        public string Type
        {
            get
            {
                switch (_type)
                {
                    case "LapSplice":
                        return "Lap Splice";
                    case "StarterBars":
                        return "Starter Bars";
                    case "ShearDowels":
                        return "Shear Dowels";
                    case "SpecialMomentFrame":
                        return "Special Moment Frame";
                    case "SpecialStructuralWall":
                        return "Special Structural Wall";
                    case "RectangularSlab":
                        return "Rectangular Slab";
                    default:
                        return _type;
                }
            }
            set
            {
                _type = value;
                RaisePropertyChanged("Type");
            }
        }
    }
}
