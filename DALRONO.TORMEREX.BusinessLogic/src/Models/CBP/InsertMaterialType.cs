/*
 * Models one insert material option, with product material text, steel dimensions and strengths,
 * steel lookup identifiers and a picture, and loads lists of these options from the lookup layer.
 * The three static loaders query a dataset, turn its first table into an observable collection and
 * fetch a picture by ImageId for each item that came back without one; any exception is logged and
 * the collection built so far is returned. Setting ProductMaterial also derives three display
 * strings from its space-separated words. Most setters use the shared RaisePropertyChanged helper,
 * but IsBrittle and ThreadsPerInch are plain auto-properties and raise no notification.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.CustomAttributes;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Drawing;
using UnitsNet;

namespace DALRONO.TORMEREX.BusinessLogic.Models.CBP
{
    [Serializable]
    public class InsertMaterialType : INotifyPropertyChanged
    {
        #region Private variables 
        private int _anchorFamilyId;
        private int _insertFamilyId;
        private string _productMaterial;
        private string _productMaterialHeader;
        private string _productMaterialDescription;
        private string _productMaterialforReport;
        private string _productMaterialFilter;
        private string _displayNominalDiameter;
        private double _nominalDiameter;
        private double _drillHoleSize;
        private double _materialYield;
        private double _effectiveSteelArea;
        private double _materialUltimate;
        private int _lengthMax;
        private int _materialSteelOrganizationID;
        private int _materialSteelSpecificationID;
        private int _coatingID;
        private int _materialSteelID;
        private string _materialGrade;
        private byte[] _image;
        private int _imageId;
        #endregion 

        #region Public Properties 

        public int AnchorFamilyId
        {
            get
            {
                return _anchorFamilyId;
            }
            set
            {                
                RaisePropertyChanged(value, ref _anchorFamilyId);
            }
        }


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

        public string ProductMaterial
        {
            get
            {
                return _productMaterial;
            }
            set
            {
                
                // The raw value is stored and announced before splitting, so it is kept even if
                // the split below fails. The derived strings are recomputed on every non-blank
                // assignment, even when the value itself is unchanged; a null or blank value
                // leaves the earlier derived strings as they were.
                RaisePropertyChanged(value, ref _productMaterial);
                if(!String.IsNullOrWhiteSpace(value))
                {
                    // Splits on single spaces and needs at least three tokens: with fewer,
                    // indexing VM_tokens[2] throws IndexOutOfRangeException out of this setter.
                    // Consecutive spaces yield empty tokens. Example: "A B C D" gives header "A B
                    // C", description "B C" and report text "A B"; words after the third are
                    // ignored.
                    string[] VM_tokens = value.Split(' ');

                    ProductMaterialHeader = VM_tokens[0] + " " + VM_tokens[1] + " " + VM_tokens[2];

                    ProductMaterialDescription = VM_tokens[1] + " " + VM_tokens[2];

                    ProductMaterialforReport = VM_tokens[0] + " " + VM_tokens[1];
                }
            }
        }

        public string ProductMaterialHeader 
        {
            get 
            {
                return _productMaterialHeader;
            }
            set 
            {                
                RaisePropertyChanged(value, ref _productMaterialHeader);
            }
        }

        public string ProductMaterialDescription
        {
            get 
            {
                return _productMaterialDescription;
            }
            set 
            {                
                RaisePropertyChanged(value, ref _productMaterialDescription);
            }
        }

        public string ProductMaterialforReport 
        {
            get
            {
                return _productMaterialforReport;
            }
            set 
            {                
                RaisePropertyChanged(value, ref _productMaterialforReport);
            }
        }

        public string ProductMaterialFilter
        {
            get
            {
                return _productMaterialFilter;
            }
            set
            {                
                RaisePropertyChanged(value, ref _productMaterialFilter);
            }
        }

        public string DisplayNominalDiameter
        {
            get
            {
                return _displayNominalDiameter;
            }
            set
            {
                RaisePropertyChanged(value, ref _displayNominalDiameter);
            }
        }

        /// <summary>
        /// Tags the value with a length quantity type through the Quantity attribute; the same tag
        /// sits on DrillHoleSize and, on an int, on LengthMax.
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double NominalDiameter
        {
            get
            {
                return _nominalDiameter;
            }
            set
            {                
                RaisePropertyChanged(value, ref _nominalDiameter);
            }
        }

        [Quantity(QuantityType.Length, -1)]
        public double DrillHoleSize
        {
            get
            {
                return _drillHoleSize;
            }
            set
            {                
                RaisePropertyChanged(value, ref _drillHoleSize);
            }
        }

        /// <summary>
        /// MaterialYield and MaterialUltimate carry the same pressure-type Quantity tag, and
        /// EffectiveSteelArea carries an area tag.
        /// </summary>
        [Quantity(QuantityType.Pressure, 16)]
        public double MaterialYield
        {
            get
            {
                return _materialYield;
            }
            set
            {
                
                RaisePropertyChanged(value, ref _materialYield);
            }
        }

        /// <summary>
        /// Plain auto-property: changing IsBrittle raises no PropertyChanged, so bound views are
        /// not told about it.
        /// </summary>
        public bool IsBrittle { get; set; }

        [Quantity(QuantityType.Area, -1)]
        public double EffectiveSteelArea
        {
            get
            {
                return _effectiveSteelArea;
            }
            set
            {
                
                RaisePropertyChanged(value, ref _effectiveSteelArea);
            }
        }

        [Quantity(QuantityType.Pressure, 16)]
        public double MaterialUltimate
        {
            get
            {
                return _materialUltimate;
            }
            set
            {
                
                RaisePropertyChanged(value, ref _materialUltimate);
            }
        }

        /// <summary>
        /// Like IsBrittle, this auto-property bypasses change notification.
        /// </summary>
        public int ThreadsPerInch { get; set; }

        [Quantity(QuantityType.Length, -1)]
        public int LengthMax
        {
            get
            {
                return _lengthMax;
            }
            set
            {
                
                RaisePropertyChanged(value, ref _lengthMax);
            }
        }

        public int MaterialSteelOrganizationID
        {
            get { return _materialSteelOrganizationID; }
            set
            {
                if (value != _materialSteelOrganizationID)
                {
                }
                RaisePropertyChanged(value, ref  _materialSteelOrganizationID);
            }
        }
        public int MaterialSteelSpecificationID
        {
            get { return _materialSteelSpecificationID; }
            set
            {
                if (value != _materialSteelSpecificationID)
                {
                }
                RaisePropertyChanged(value, ref _materialSteelSpecificationID);
            }
        }
        public int CoatingID
        {
            get { return _coatingID; }
            set
            {
                if (value != _coatingID)
                {
                }
                RaisePropertyChanged(value, ref  _coatingID);
            }
        }

        public int MaterialSteelID
        {
            get { return _materialSteelID; }
            set
            {
                if (value != _materialSteelID)
                {
                }
                RaisePropertyChanged(value, ref _materialSteelID);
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

        /// <summary>
        /// XmlIgnore keeps the picture bytes out of XML serialization. The setter returns early
        /// when the same array reference is assigned; because Equals on arrays also compares
        /// references, a new array holding identical bytes still replaces the field and raises
        /// PropertyChanged.
        /// </summary>
        [XmlIgnore]
        public byte[] Image 
        { 
            get { return _image; }
            set { if (_image == value) return; RaisePropertyChanged(value, ref _image); }
        }

        public int ImageId
        {
            get { return _imageId; }
            set
            {                
                RaisePropertyChanged(value, ref _imageId);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Queries the CBP insert materials with the insert family, the insert size, the drilling
        /// method, an optional specification id (0 when omitted) and the family, group, type and
        /// display size read from selectedAnchorSize. A null selectedAnchorSize throws inside the
        /// try, so it is logged and an empty collection is returned.
        /// </summary>
        public static ObservableCollection<InsertMaterialType> LoadAllInsertMaterialTypeForCBP(int insertFamilyId, double insertSize, AnchorSize selectedAnchorSize, int DrillingMethod,int DMPROSpecificationID = 0)
        {
            // Starts empty so that a failure before the conversion still hands the caller an
            // empty, non-null collection.
            ObservableCollection<InsertMaterialType> oc_insertMaterialTypes = new ObservableCollection<InsertMaterialType>();
            try
            {
                var insertMaterialTypeDataSet = LoadLookupValues.LoadAllInsertMaterialTypesForCBP(insertFamilyId, selectedAnchorSize.AnchorFamilyID, selectedAnchorSize.AnchorGroupId, selectedAnchorSize.AnchorTypeID, selectedAnchorSize.AnchorDisplaySize, insertSize, DrillingMethod, DMPROSpecificationID);

                if (Shared.Utilities.IsDataSetUsable(insertMaterialTypeDataSet))
                {
                    // Only the first table of the dataset is read; any further tables are ignored.
                    oc_insertMaterialTypes = insertMaterialTypeDataSet.Tables[0].ToObservableCollection<InsertMaterialType>();

                    foreach (InsertMaterialType vm_insertMaterialType in oc_insertMaterialTypes)
                    {
                        // Items that arrive without picture bytes get them through a separate
                        // lookup by ImageId, one call per such item; assigning Image raises
                        // PropertyChanged on that item.
                        if (vm_insertMaterialType.Image == null)
                            vm_insertMaterialType.Image = LoadLookupValues.LoadImageOnImageId(vm_insertMaterialType.ImageId,"Image");
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown: the caller receives the empty collection, or the
                // converted one with pictures filled up to the failing item, and sees no error.
                Log.WriteLog("Error while loading - LoadAllInsertMaterialTypeForCBP()", LogType.Error, ex);
            }

            return oc_insertMaterialTypes;
        }

        /// <summary>
        /// Same flow as the CBP loader, but the SODM query takes no drilling method or
        /// specification id; family, group, type and display size still come from
        /// selectedAnchorSize, so a null argument is likewise logged and yields an empty
        /// collection.
        /// </summary>
        public static ObservableCollection<InsertMaterialType> LoadAllInsertMaterialTypeForSODM(int insertFamilyId, double insertSize, AnchorSize selectedAnchorSize)
        {
            ObservableCollection<InsertMaterialType> oc_insertMaterialTypes = new ObservableCollection<InsertMaterialType>();
            try
            {
                var insertMaterialTypeDataSet = LoadLookupValues.LoadAllInsertMaterialTypesForSODM(insertFamilyId, selectedAnchorSize.AnchorFamilyID, selectedAnchorSize.AnchorGroupId, selectedAnchorSize.AnchorTypeID, selectedAnchorSize.AnchorDisplaySize, insertSize);

                if (Shared.Utilities.IsDataSetUsable(insertMaterialTypeDataSet))
                {
                    oc_insertMaterialTypes = insertMaterialTypeDataSet.Tables[0].ToObservableCollection<InsertMaterialType>();

                    foreach (InsertMaterialType vm_insertMaterialType in oc_insertMaterialTypes)
                    {
                        if (vm_insertMaterialType.Image == null)
                            vm_insertMaterialType.Image = LoadLookupValues.LoadImageOnImageId(vm_insertMaterialType.ImageId, "Image");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while loading - LoadAllInsertMaterialTypeForSODM()", LogType.Error, ex);
            }

            return oc_insertMaterialTypes;
        }

        /// <summary>
        /// Same flow again, except the caller supplies the anchor group and family ids directly
        /// instead of an AnchorSize, and the size argument is the nominal diameter.
        /// </summary>
        public static ObservableCollection<InsertMaterialType> LoadAllInsertMaterialTypeForCIPB(int insertFamilyId, double nominalDiameter, int anchorGroupId, int anchorFamilyId)
        {
            ObservableCollection<InsertMaterialType> oc_insertMaterialTypes = new ObservableCollection<InsertMaterialType>();
            try
            {
                var insertMaterialTypeDataSet = LoadLookupValues.LoadAllInsertMaterialTypeForCIPB(insertFamilyId, nominalDiameter, anchorGroupId, anchorFamilyId);

                if (Shared.Utilities.IsDataSetUsable(insertMaterialTypeDataSet))
                {
                    oc_insertMaterialTypes = insertMaterialTypeDataSet.Tables[0].ToObservableCollection<InsertMaterialType>();

                    foreach (InsertMaterialType vm_insertMaterialType in oc_insertMaterialTypes)
                    {
                        if (vm_insertMaterialType.Image == null)
                            vm_insertMaterialType.Image = LoadLookupValues.LoadImageOnImageId(vm_insertMaterialType.ImageId, "Image");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while loading - LoadAllInsertMaterialTypeForCIPB()", LogType.Error, ex);
            }

            return oc_insertMaterialTypes;
        }

        /// <summary>
        /// Reads a fixed PNG from the Images\AnchorGallery folder under the application folder,
        /// re-encodes it as JPEG into memory and returns those bytes. There is no try block, so a
        /// missing or unreadable file surfaces as an exception from Image.FromFile. ToArray copies
        /// the bytes out before the stream is disposed at the end of the using block.
        /// </summary>
        public static byte[] LoadImage()
        {
            Image returnImage = System.Drawing.Image.FromFile(Shared.Utilities.GetApplicationFolder() + "\\Images\\AnchorGallery\\Rebar_140x64_72.png");
            using (System.IO.MemoryStream objMemoryStream = new System.IO.MemoryStream())
            {
                returnImage.Save(objMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                return objMemoryStream.ToArray();
            }
        }

        #endregion

        #region INotifyPropertyChanged and RaisePropertyChanged
        /// <summary>
        /// Keeps subscribers out of serialized copies by excluding the event's backing delegate
        /// field.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Shared by all notifying setters: object.Equals compares numbers and strings by value and
        /// byte arrays by reference, the field is assigned only on a difference, and
        /// CallerMemberName names the property. Setting NominalDiameter from 0.5 to 0.625 raises
        /// PropertyChanged with "NominalDiameter"; setting 0.5 again does nothing.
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
