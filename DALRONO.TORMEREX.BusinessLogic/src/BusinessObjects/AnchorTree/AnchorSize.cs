/*
 * Holds one selectable anchor size row. It carries ids for connection style, family, brand, group,
 * type, material and insert family, plus display text, two length values, three percentage outputs
 * and three images. Each setter stores its value and raises PropertyChanged with the property's
 * name, so a bound view refreshes. The class is serializable, and the change event is kept out of
 * serialized data.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.CustomAttributes;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree
{
    /// <summary>
    /// Model class for AnchorSize - derived from table anchorsize_View
    /// </summary>
    [Serializable]
    public class AnchorSize : INotifyPropertyChanged
    {
        /// <summary>
        /// The id fields are plain ints and read as 0 until assigned.
        /// </summary>
        private int _connectionStyleId;
        private int _anchorFamilyId;
        private int _anchorBrandId;
        private int _anchorGroupId;
        private int _anchorTypeId;
        private int _materialID;
        private string _material;
        private int _materialSteelID;
        private string _materialGrade;
        private string _anchorDisplaySize;
        private double _diameter;
        private double _embedement;
        private int _insertFamilyId;
        private string _insertFamilyName;
        private string _outputValue1;
        private string _outputValue2;
        private string _outputValue3;
        private bool _isGroupExpanded;
        private bool _isSelected;
        /// <summary>
        /// Both arrays are static and read-only. They are loaded once, when the type is first used,
        /// and shared by every instance. The constructor leaves Image1 to Image3 null, so no image
        /// appears until one of these arrays or other bytes is assigned.
        /// </summary>
        public static readonly byte[] _invalidImage = Utilities.LoadImage(@"\Images\ValidImg-Red.png");
        public static readonly byte[] _validImage = Utilities.LoadImage(@"\Images\ValidImg-Black.png");
        private byte[] _image1;
        private byte[] _image2;
        private byte[] _image3;

        /// <summary>
        /// The default constructor is required for serialization
        /// </summary>
        public AnchorSize()
        {
            // Set all validation images to null by default
            Image1 = null;
            Image2 = null;
            Image3 = null;
        }

        public int ConnectionStyleId
        {
            get => _connectionStyleId;
            set
            {
                _connectionStyleId = value;
                RaisePropertyChanged();
            }
        }

        public int AnchorFamilyId
        {
            get => _anchorFamilyId;
            set
            {
                _anchorFamilyId = value;
                RaisePropertyChanged();
            }
        }

        public int AnchorBrandId
        {
            get => _anchorBrandId;
            set
            {
                _anchorBrandId = value;
                RaisePropertyChanged();
            }
        }

        public int AnchorGroupId
        {
            get => _anchorGroupId;
            set
            {
                _anchorGroupId = value;
                RaisePropertyChanged();
            }
        }

        public int AnchorTypeId
        {
            get => _anchorTypeId;
            set
            {
                _anchorTypeId = value;
                RaisePropertyChanged();
            }
        }

        public int MaterialID
        {
            get => _materialID;
            set
            {
                _materialID = value;
                RaisePropertyChanged();
            }
        }

        public string Material
        {
            get => _material;
            set
            {
                _material = value;
                RaisePropertyChanged();
            }
        }

        public int MaterialSteelID
        {
            get => _materialSteelID;
            set
            {
                _materialSteelID = value;
                RaisePropertyChanged();
            }
        }

        public string MaterialGrade
        {
            get => _materialGrade;
            set
            {
                _materialGrade = value;
                RaisePropertyChanged();
            }
        }

        public string AnchorDisplaySize
        {
            get => _anchorDisplaySize;
            set
            {
                _anchorDisplaySize = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Diameter and Embedement carry the Quantity attribute for the Length quantity type. Their
        /// setters store only a different value but raise PropertyChanged on every assignment.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double Diameter
        {
            get => _diameter;
            set
            {
                if (value != _diameter)
                {
                    _diameter = value;
                }
                RaisePropertyChanged();
            }
        }

        [Quantity(UnitsNet.QuantityType.Length, -1)]
        public double Embedement
        {
            get => _embedement;
            set
            {
                if (value != _embedement)
                {
                    _embedement = value;
                }
                RaisePropertyChanged();
            }
        }

        public int InsertFamilyId
        {
            get => _insertFamilyId;
            set
            {
                _insertFamilyId = value;
                RaisePropertyChanged();
            }
        }

        public string InsertFamilyName
        {
            get => _insertFamilyName;
            set
            {
                _insertFamilyName = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// The getter appends " %" to the stored text, so setting "85" reads back as "85 %", and an
        /// unset value reads as " %". Assign the bare number: a value read from here and written
        /// back keeps its suffix and then gets another, giving "85 % %".
        /// </summary>
        public string OutputValue1
        {
            get => _outputValue1 + " %";
            set
            {
                // The comparison is made against the raw stored text, not the suffixed text the
                // getter returns.
                if (value != _outputValue1)
                {
                    _outputValue1 = value;
                }
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Follows the same suffix and storage rules as OutputValue1.
        /// </summary>
        public string OutputValue2
        {
            get => _outputValue2 + " %";
            set
            {
                if (value != _outputValue2)
                {
                    _outputValue2 = value;
                }
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Follows the same suffix and storage rules as OutputValue1.
        /// </summary>
        public string OutputValue3
        {
            get => _outputValue3 + " %";
            set
            {
                if (value != _outputValue3)
                {
                    _outputValue3 = value;
                }
                RaisePropertyChanged();
            }
        }

        public bool IsGroupExpanded
        {
            get => _isGroupExpanded;
            set
            {
                _isGroupExpanded = value;
                RaisePropertyChanged();
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                RaisePropertyChanged();
                // This toggles IsGroupExpanded whatever value was assigned. Starting collapsed,
                // setting true expands the row and a later false collapses it again. Each toggle
                // raises a second event after the IsSelected one.
                IsGroupExpanded = !IsGroupExpanded;
            }
        }

        /// <summary>
        /// Image1 to Image3 hold raw image bytes. They are null after construction and change only
        /// when assigned.
        /// </summary>
        public byte[] Image1
        {
            get => _image1;
            set
            {
                _image1 = value;
                RaisePropertyChanged();
            }
        }

        public byte[] Image2
        {
            get => _image2;
            set
            {
                _image2 = value;
                RaisePropertyChanged();
            }
        }

        public byte[] Image3
        {
            get => _image3;
            set
            {
                _image3 = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// The field target puts NonSerialized on the event's backing delegate field, so subscribed
        /// listeners are not serialized along with the row.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so a call from the Diameter
        /// setter reports "Diameter" without a string literal.
        /// </summary>
        private void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
