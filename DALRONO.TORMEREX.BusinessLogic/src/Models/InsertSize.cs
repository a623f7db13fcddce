/*
 * Holds one insert size row for data binding and loads the sizes that belong to a chosen insert
 * material. LoadAllInsertSize queries the data layer with the material's family id and product
 * material and turns the first table into objects. It then keeps only the rows whose
 * ProductMaterial matches the selected material exactly. Every setter raises PropertyChanged on
 * each assignment, even when the value is unchanged. Errors are logged and an empty collection is
 * returned instead of an exception.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.CustomAttributes;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    public class InsertSize : INotifyPropertyChanged
    {
        #region Fields

        private int _familyId;
        private int _specificationID;
        private double _nominalDiameter;
        private string _displayNominalDiameter;
        private string _productMaterial;
        private double _ccMin;
        private double _drillHoleSize;
        private int _lengthMax;
        private int _materialYield;
        private string _drillBitName;

        #endregion Fields

        #region Properties

        public int FamilyId
        {
            get { return _familyId; }

            set
            {
                if (value != _familyId)
                {
                    _familyId = value;
                }

                RaisePropertyChanged("FamilyId");
            }
        }

        public int SpecificationId
        {
            get { return _specificationID; }

            set
            {
                if (value != _specificationID)
                {
                    _specificationID = value;
                }

                RaisePropertyChanged("SpecificationId");
            }
        }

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
            }
        }

        [Quantity(UnitsNet.QuantityType.Length)]
        public double CCMin
        {
            get { return _ccMin; }

            set
            {
                if (value != _ccMin)
                {
                    _ccMin = value;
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

        public string DrillBitName
        {
            get { return _drillBitName; }

            set
            {
                if (value != _drillBitName)
                {
                    _drillBitName = value;
                }

                RaisePropertyChanged("DrillBitName");
            }
        }
        #endregion Properties

        /// <summary>
        /// ProductMaterial is passed as the second query argument, the one the data-layer method
        /// names a specification id. A null material throws inside the try, so the caller gets an
        /// empty collection.
        /// </summary>
        public static ObservableCollection<InsertSize> LoadAllInsertSize(InsertMaterial selectedInsertMaterial)
        {
            ObservableCollection<InsertSize> insertSize = new ObservableCollection<InsertSize>();
            try
            {
                var result = LoadLookupValues.LoadAllInsertSizesOnFamilyIdSpecificationID(selectedInsertMaterial.FamilyID, selectedInsertMaterial.ProductMaterial);

                if (Utilities.IsDataSetUsable(result))
                {
                    insertSize = result.Tables[0].ToObservableCollection<InsertSize>();

                    // String comparison is exact and case-sensitive, so a row whose material
                    // differs only in case or spacing is dropped. Where is bound to the collection
                    // held at this moment, so reassigning the variable on the next line does not
                    // change what the query enumerates.
                    var query = insertSize.Where(i => i.ProductMaterial == selectedInsertMaterial.ProductMaterial).AsEnumerable();
                    // A fresh collection is filled from the filtered rows. Example: if five rows
                    // come back and three match, the result holds those three in their original
                    // order.
                    insertSize = new ObservableCollection<InsertSize>();

                    foreach (var item in query)
                    {
                        insertSize.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while loading data for - LoadAllInsertSize()", LogType.Error, ex);
            }
            return insertSize;
        }

        #region Event Handlers

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invoked only when a handler is attached.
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
