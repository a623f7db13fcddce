/*
 * Holds one insert material row for data binding and loads the list of such rows for a chosen
 * anchor. Every property except Image raises PropertyChanged on each assignment, so bound views
 * refresh even when a value is unchanged. Setting ProductMaterial also splits it into a three-word
 * header and a three-word description. LoadAllInsertMaterialForPIR asks the data layer for the
 * rows of the anchor's family, turns the first table into objects, and gives each row without a
 * picture the bytes that LoadImage produces. Failures are logged, not thrown, and the method
 * returns whatever collection had been built by then.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.CustomAttributes;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    public class InsertMaterial : INotifyPropertyChanged
    {
        #region Fields

        private int _familyID;
        private string _productMaterial;
        private string _productMaterialHeader;
        private string _productMaterialDescription;
        private string _anchorFamilyName;
        private string _displayNominalDiameter;
        private double _nominalDiameter;
        private double _cCMin;
        private double _drillHoleSize;
        private int _materialYield;
        private int _lengthMax;
        /// <summary>
        /// Raw picture bytes; rows that arrive without any are filled with the fallback image
        /// re-encoded as JPEG.
        /// </summary>
        private byte[] _image;

        #endregion Fields

        #region Properties

        public int FamilyID
        {
            get { return _familyID; }

            set
            {
                // The equality check only guards the store; the notification below fires on every
                // assignment, even with the same value, and the other setters in this class work
                // the same way except Image.
                if (value != _familyID)
                {
                    _familyID = value;
                }

                RaisePropertyChanged("FamilyID");
            }
        }

        public string ProductMaterial
        {
            get { return _productMaterial; }

            set
            {
                if (value != _productMaterial)
                {
                    _productMaterial = value;
                }

                RaisePropertyChanged("ProductMaterial");

                // Null, empty or whitespace values skip the split and leave header and description
                // as they were.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    try
                    {
                        // Splits on single spaces, so two spaces in a row produce an empty word.
                        // Example: "A B C D E F" gives header "A B C" and description "D E F", and
                        // words after the sixth are dropped. With fewer than six words an index
                        // throws and the empty catch swallows it, so with four words the header is
                        // set but the description keeps its old value.
                        var data = value.Split(' ');
                        ProductMaterialHeader = data[0] + " " + data[1] + " " + data[2];
                        ProductMaterialDescription = data[3] + " " + data[4] + " " + data[5];
                    }
                    catch { }
                }
            }
        }

        public string ProductMaterialHeader
        {
            get { return _productMaterialHeader; }

            set
            {
                if (value != _productMaterialHeader)
                {
                    _productMaterialHeader = value;
                }

                RaisePropertyChanged("ProductMaterialHeader");
            }
        }

        public string ProductMaterialDescription
        {
            get { return _productMaterialDescription; }

            set
            {
                if (value != _productMaterialDescription)
                {
                    _productMaterialDescription = value;
                }

                RaisePropertyChanged("ProductMaterialDescription");
            }
        }

        public string AnchorFamilyName
        {
            get { return _anchorFamilyName; }

            set
            {
                if (value != _anchorFamilyName)
                {
                    _anchorFamilyName = value;
                }

                RaisePropertyChanged("AnchorFamilyName");
            }
        }

        public string DisplayNominalDiameter
        {
            get { return _displayNominalDiameter; }

            set
            {
                if (value != _displayNominalDiameter)
                {
                    _displayNominalDiameter = value;
                }

                RaisePropertyChanged("DisplayNominalDiameter");
            }
        }

        /// <summary>
        /// The Quantity attribute tags this value as a length for the shared unit handling.
        /// </summary>
        [Quantity(UnitsNet.QuantityType.Length)]
        public double NominalDiameter
        {
            get { return _nominalDiameter; }

            set
            {
                if (value != _nominalDiameter)
                {
                    _nominalDiameter = value;
                }

                RaisePropertyChanged("NominalDiameter");
            }
        }

        [Quantity(UnitsNet.QuantityType.Length)]
        public double CCMin
        {
            get { return _cCMin; }

            set
            {
                if (value != _cCMin)
                {
                    _cCMin = value;
                }

                RaisePropertyChanged("CCMin");
            }
        }

        [Quantity(UnitsNet.QuantityType.Length)]
        public double DrillHoleSize
        {
            get { return _drillHoleSize; }

            set
            {
                if (value != _drillHoleSize)
                {
                    _drillHoleSize = value;
                }

                RaisePropertyChanged("DrillHoleSize");
            }
        }

        [Quantity(UnitsNet.QuantityType.Pressure, 29)]
        public int MaterialYield
        {
            get { return _materialYield; }

            set
            {
                if (value != _materialYield)
                {
                    _materialYield = value;
                }

                RaisePropertyChanged("MaterialYield");
            }
        }

        [Quantity(UnitsNet.QuantityType.Length)]
        public int LengthMax
        {
            get { return _lengthMax; }

            set
            {
                if (value != _lengthMax)
                {
                    _lengthMax = value;
                }

                RaisePropertyChanged("LengthMax");
            }
        }

        [XmlIgnore()]
        public byte[] Image
        {
            get { return _image; }
            set
            {
                // Compares array references, not contents, so a new array with the same bytes
                // still notifies, while assigning the same array again raises nothing.
                if (_image != value)
                {
                    _image = value;
                    RaisePropertyChanged("Image");
                }
            }
        }
        #endregion Properties

        /// <summary>
        /// Returns an empty collection when the anchor is null, the query throws or the data set is
        /// not reported usable; errors are logged, never rethrown.
        /// </summary>
        public static ObservableCollection<InsertMaterial> LoadAllInsertMaterialForPIR(AnchorModel selectedAnchor)
        {
            ObservableCollection<InsertMaterial> allInsertMaterials = new ObservableCollection<InsertMaterial>();
            try
            {
                var result = LoadLookupValues.LoadAllInsertMaterialForPIR(selectedAnchor.AnchorFamilyID);

                if (Utilities.IsDataSetUsable(result))
                {
                    // Only the first table of the result is used.
                    allInsertMaterials = result.Tables[0].ToObservableCollection<InsertMaterial>();

                    foreach (var item in allInsertMaterials)
                    {
                        if (item.Image == null)
                        {
                            // LoadImage reads the file again for each row that lacks a picture, so
                            // every such row gets its own byte array. If it throws, the catch
                            // below still returns the full collection, with pictures set only on
                            // the rows handled before the failure.
                            item.Image = LoadImage();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while loading - LoadAllInsertMaterialForPIR()", LogType.Error, ex);
            }

            return allInsertMaterials;
        }

        public static byte[] LoadImage()
        {
            byte[] data;
            // Path is the application folder plus a fixed relative file name; a missing file
            // throws, and this method has no catch of its own, so the caller's handler deals with
            // it.
            System.Drawing.Image image = System.Drawing.Image.FromFile(Utilities.GetApplicationFolder() + @"\Images\AnchorGallery\" + "Rebar_140x64_72.png");
            using (var ms = new MemoryStream())
            {
                // The PNG is re-encoded as JPEG before it becomes bytes, so any transparency is
                // lost.
                image.Save(ms, ImageFormat.Jpeg);
                data = ms.ToArray();
            }

            return data;
        }

        #region Event Handlers

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

        }
        #endregion
    }
}
