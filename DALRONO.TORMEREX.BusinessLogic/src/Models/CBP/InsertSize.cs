/*
 * Holds one insert size's data, including nut and washer geometry, and raises PropertyChanged
 * through one shared setter helper. The static loaders query LoadLookupValues, map the first table
 * of the returned data set into observable collections, log any exception and return an empty
 * collection instead of failing. The two additional-properties loaders take an InsertSize that has
 * already been loaded, for example by one of the LoadAllInsert methods. They key the query on its
 * DisplayNominalDiameter or its OriginalDiameter. Several loaders read the shared Globals.Default
 * design method, and the adhesive loader also reads the current design unit, so the same arguments
 * can return different rows after either setting changes. Choosing an adhesive option row also
 * writes that row's AnchorID onto the size.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.CustomAttributes;
using UnitsNet;

#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Models.CBP
{
    /// <summary>
    /// Bindable model of one insert size with its nut and washer geometry. The static loaders build
    /// lists of these from lookup data for the active design standard.
    /// </summary>
    [Serializable]
    public class InsertSize : INotifyPropertyChanged
    {
        private int _anchorFamilyId;

        private int _insertFamilyId;

        private string _productMaterial;

        private string _productMaterialFilter;

        /// <summary>
        /// Text form of the diameter. Under CEN_EOTA and ACI_318_19 it is the adhesive lookup key,
        /// so it must match the lookup data's text exactly and must not be null.
        /// </summary>
        private string _displayNominalDiameter;

        private double _nominalDiameter;

        private double _originalDiameter;

        private double _drillHoleSize;

        /// <summary>
        /// Used as the grouping key that removes duplicate rows in the CBP loader. It is also
        /// overwritten whenever a non-null adhesive option row is selected.
        /// </summary>
        private int _anchorID;

        private double _materialYield;


        /// <summary>
        /// Stored as an int even though it is tagged as a length quantity, so it can only hold
        /// whole numbers.
        /// </summary>
        private int _lengthMax;

        /// <summary>
        /// Option rows for adhesive anchors of this size. This model does not fill the collection
        /// itself; the static adhesive loader returns rows that can be assigned here.
        /// </summary>
        private ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>
            _insertSizeAdditionalPropertiesForAdhesiveAnchors;


        /// <summary>
        /// The adhesive row the user picked from the collection above. Its setter pushes the row's
        /// AnchorID into this size.
        /// </summary>
        private InsertSizeAdditionalPropertiesForAdhesiveAnchors _selectedInsertSizeAdditionalPropertiesForAdhesiveAnchors;

        private ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>
            _insertSizeAdditionalPropertiesForCastInPlaceBolts;

        /// <summary>
        /// The cast-in bolt row picked by the user. Unlike the adhesive selection, setting it
        /// changes no other property.
        /// </summary>
        private InsertSizeAdditionalPropertiesForCastInPlaceBolt _selectedInsertSizeAdditionalPropertiesForCastInPlaceBolt;

        /// <summary>
        /// The nut fields, and the washer fields below, are plain values filled from lookup rows.
        /// No relation between them, such as flats versus corners, is checked or derived here.
        /// </summary>
        private int _nutGeometryID;

        private int _nutFamilyID;

        private double _widthAcrossFlats;

        private double _widthAcrossCorners;

        private double _nutHeight;

        private int _washerGeometryID;

        private int _washerFamilyID;

        private double _washerOD;

        private double _washerThickness;

        /// <summary>
        /// Both option collections start empty and are never null after construction, so bindings
        /// and callers can enumerate them right away.
        /// </summary>
        public InsertSize()
        {
            // These are assigned through the property setters, which go through
            // RaisePropertyChanged. No handler can be attached yet, so nothing is raised at
            // construction.
            InsertSizeAdditionalPropertiesForAdhesiveAnchors = new ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>();
            InsertSizeAdditionalPropertiesForCastInPlaceBolts = new ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>();
        }

        public int AnchorFamilyId
        {
            get => _anchorFamilyId;
            set => RaisePropertyChanged(value, ref _anchorFamilyId);
        }

        public int InsertFamilyId
        {
            get => _insertFamilyId;
            set => RaisePropertyChanged(value, ref _insertFamilyId);
        }

        public string ProductMaterial
        {
            get => _productMaterial;
            set
            {
                // The value is stored and notified before the blank check, so a null or whitespace
                // material is still kept and reported.
                RaisePropertyChanged(value, ref _productMaterial);

                if (string.IsNullOrWhiteSpace(value))
                    return;

                var splitVal = value.Split(' ');
            }
        }

        public string ProductMaterialFilter
        {
            get => _productMaterialFilter;
            set => RaisePropertyChanged(value, ref _productMaterialFilter);
        }

        public string DisplayNominalDiameter
        {
            get => _displayNominalDiameter;
            set => RaisePropertyChanged(value, ref _displayNominalDiameter);
        }

        /// <summary>
        /// Tags the value as a length for unit handling through the Quantity attribute. The -1
        /// argument is passed through as given.
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double NominalDiameter
        {
            // The numeric diameter used for unit handling. It is separate from
            // DisplayNominalDiameter and OriginalDiameter, which the loaders use as lookup keys.
            get => _nominalDiameter;
            set => RaisePropertyChanged(value, ref _nominalDiameter);
        }

        /// <summary>
        /// Lookup key for non-CEN/ACI 318-19 adhesive queries and for cast-in bolt queries. Those
        /// two standards use DisplayNominalDiameter text instead.
        /// </summary>
        public double OriginalDiameter
        {
            get => _originalDiameter;
            set => RaisePropertyChanged(value, ref _originalDiameter);
        }

        [Quantity(QuantityType.Length, -1)]
        public double DrillHoleSize
        {
            get => _drillHoleSize;
            set => RaisePropertyChanged(value, ref _drillHoleSize);
        }

        public int AnchorID
        {
            get => _anchorID;
            set
            {
                if (value != _anchorID)
                {
                    RaisePropertyChanged(value, ref _anchorID);
                }

                RaisePropertyChanged(value, ref _anchorID);
            }
        }

        /// <summary>
        /// Tagged as a pressure quantity for unit handling. The 29 argument is passed through
        /// unchanged.
        /// </summary>
        [Quantity(QuantityType.Pressure, 29)]
        public double MaterialYield
        {
            get => _materialYield;
            set => RaisePropertyChanged(value, ref _materialYield);
        }

        [Quantity(QuantityType.Length, -1)]
        public int LengthMax
        {
            get => _lengthMax;
            set => RaisePropertyChanged(value, ref _lengthMax);
        }


        /// <summary>
        /// Replacing the collection instance raises PropertyChanged for this property. Items added
        /// to or removed from the collection are reported only through ObservableCollection's own
        /// CollectionChanged event.
        /// </summary>
        public ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>
            InsertSizeAdditionalPropertiesForAdhesiveAnchors
        {
            get => _insertSizeAdditionalPropertiesForAdhesiveAnchors;
            set
            {
                if (value != _insertSizeAdditionalPropertiesForAdhesiveAnchors)
                {
                    RaisePropertyChanged(value, ref _insertSizeAdditionalPropertiesForAdhesiveAnchors);
                }

                RaisePropertyChanged(value, ref _insertSizeAdditionalPropertiesForAdhesiveAnchors);
            }
        }

        /// <summary>
        /// The order in the setter matters: the new row is stored first, then its AnchorID is
        /// copied, so AnchorID listeners see the new selection already in place.
        /// </summary>
        public InsertSizeAdditionalPropertiesForAdhesiveAnchors SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors
        {
            get => _selectedInsertSizeAdditionalPropertiesForAdhesiveAnchors;
            set
            {
                if (value != _selectedInsertSizeAdditionalPropertiesForAdhesiveAnchors)
                {
                    RaisePropertyChanged(value, ref _selectedInsertSizeAdditionalPropertiesForAdhesiveAnchors);
                }

                // Choosing an adhesive row copies its AnchorID onto this size. Clearing the
                // selection to null leaves AnchorID as it was.
                if (_selectedInsertSizeAdditionalPropertiesForAdhesiveAnchors != null)
                    AnchorID = _selectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.AnchorID;
                RaisePropertyChanged(value, ref _selectedInsertSizeAdditionalPropertiesForAdhesiveAnchors);
            }
        }

        public ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>
            InsertSizeAdditionalPropertiesForCastInPlaceBolts
        {
            get => _insertSizeAdditionalPropertiesForCastInPlaceBolts;
            set
            {
                // ObservableCollection does not override Equals, so the comparison in the helper
                // is by reference. Assigning the same instance again raises nothing, while a new
                // instance with identical items does raise a notice.
                RaisePropertyChanged(value, ref _insertSizeAdditionalPropertiesForCastInPlaceBolts);
            }
        }

        public InsertSizeAdditionalPropertiesForCastInPlaceBolt SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt
        {
            get => _selectedInsertSizeAdditionalPropertiesForCastInPlaceBolt;
            set
            {
                // Notifies only when a different row object is assigned. Setting null clears the
                // selection without touching AnchorID or any other property.
                RaisePropertyChanged(value, ref _selectedInsertSizeAdditionalPropertiesForCastInPlaceBolt);
            }
        }

        /// <summary>
        /// Every geometry setter below reduces to RaisePropertyChanged. Assigning the value already
        /// held raises no event, and assigning a new value stores it and raises one event with the
        /// property's name.
        /// </summary>
        public int NutGeometryID
        {
            get => _nutGeometryID;
            set
            {
                if (value != _nutGeometryID)
                {
                }

                RaisePropertyChanged(value, ref _nutGeometryID);
            }
        }

        public int NutFamilyID
        {
            get => _nutFamilyID;
            set
            {
                if (value != _nutFamilyID)
                {
                }

                RaisePropertyChanged(value, ref _nutFamilyID);
            }
        }

        public double WidthAcrossFlats
        {
            get => _widthAcrossFlats;
            set
            {
                if (value != _widthAcrossFlats)
                {
                }

                RaisePropertyChanged(value, ref _widthAcrossFlats);
            }
        }

        public double WidthAcrossCorners
        {
            get => _widthAcrossCorners;
            set
            {
                if (value != _widthAcrossCorners)
                {
                }

                RaisePropertyChanged(value, ref _widthAcrossCorners);
            }
        }

        public double NutHeight
        {
            get => _nutHeight;
            set
            {
                if (value != _nutHeight)
                {
                }

                RaisePropertyChanged(value, ref _nutHeight);
            }
        }

        public int WasherGeometryID
        {
            get => _washerGeometryID;
            set
            {
                if (value != _washerGeometryID)
                {
                }

                RaisePropertyChanged(value, ref _washerGeometryID);
            }
        }

        public int WasherFamilyID
        {
            get => _washerFamilyID;
            set
            {
                if (value != _washerFamilyID)
                {
                }

                RaisePropertyChanged(value, ref _washerFamilyID);
            }
        }

        public double WasherOD
        {
            get => _washerOD;
            set
            {
                if (value != _washerOD)
                {
                }

                RaisePropertyChanged(value, ref _washerOD);
            }
        }

        public double WasherThickness
        {
            get => _washerThickness;
            set
            {
                if (value != _washerThickness)
                {
                }

                RaisePropertyChanged(value, ref _washerThickness);
            }
        }

        /// <summary>
        /// Kept out of serialization so subscribed handlers are not serialized along with this
        /// [Serializable] model.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared setter helper. It uses object.Equals, so setting an equal value leaves the field
        /// alone and raises nothing. The compiler fills propertyName with the calling property's
        /// name.
        /// </summary>
        private void RaisePropertyChanged<T>(T value, ref T field,
            [System.Runtime.CompilerServices.CallerMemberName]
            string propertyName = "")
        {
            // Value types are boxed and compared with Double.Equals or Int32.Equals. For example,
            // with WasherOD at 12.0, setting 12.0 does nothing, while setting 13.0 stores it and
            // raises one event named WasherOD. Because Double.Equals treats NaN as equal to NaN
            // and 0.0 as equal to -0.0, repeating those values is silent too.
            if (Equals(value, field)) return;
            // The field is updated before the event fires, so a handler that reads the property
            // back gets the new value.
            field = value;
            // The null-conditional call lets the model work with no subscribers, for example right
            // after construction or after deserialization, when the non-serialized event is null.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns the adhesive-anchor property rows matching the given selections. The result is
        /// never null. Any exception, including one from a null argument, is logged and yields an
        /// empty collection.
        /// </summary>
        public static ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>
            LoadInsertSizeAdditionalPropertiesForAdhesiveAnchors(
                AnchorSize selectedAnchorSize,
                InsertSize selectedInsertSize,
                InsertMaterialType selectedInsertMaterialType,
                InsertFamilyType selectedInsertFamilyType,
                int selectedHoleConditionId,
                int selectedDrillingMethodId)
        {
            // Created up front so that the no-data path and the exception path both return this
            // same empty collection.
            var insertSizeAdditionalPropertiesForAdhesiveAnchors =
                new ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>();

            // Every argument is dereferenced inside the try block. Under CEN_EOTA or ACI_318_19, a
            // null DisplayNominalDiameter also throws at the ToString call and ends in the empty
            // result.
            try
            {
                // CEN_EOTA and ACI_318_19 query by the display diameter string. Every other method
                // queries by the numeric OriginalDiameter. Both paths pass the current design unit
                // and method.
                var ds = Globals.Default.SelectedDesignMethod.Value == DesignMethod.CEN_EOTA
                         || Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19
                    ? LoadLookupValues.LoadInsertSizeAdditionalPropertiesForAdhesiveAnchorsCEN(
                        selectedInsertMaterialType.InsertFamilyId,
                        selectedInsertMaterialType.AnchorFamilyId,
                        selectedAnchorSize.AnchorGroupId,
                        selectedAnchorSize.AnchorTypeID,
                        selectedInsertSize.DisplayNominalDiameter.ToString(),
                        selectedHoleConditionId,
                        selectedDrillingMethodId,
                        selectedInsertFamilyType.InsertFamilyId,
                        selectedInsertMaterialType.MaterialSteelOrganizationID,
                        selectedInsertMaterialType.MaterialSteelSpecificationID,
                        selectedInsertMaterialType.CoatingID,
                        selectedInsertMaterialType.MaterialSteelID,
                        Globals.Default.CurrentDesignUnit,
                        Globals.Default.SelectedDesignMethod.Value)
                    : LoadLookupValues.LoadInsertSizeAdditionalPropertiesForAdhesiveAnchors(
                        selectedInsertMaterialType.InsertFamilyId,
                        selectedInsertMaterialType.AnchorFamilyId,
                        selectedAnchorSize.AnchorGroupId,
                        selectedAnchorSize.AnchorTypeID,
                        selectedInsertSize.OriginalDiameter,
                        selectedHoleConditionId,
                        selectedDrillingMethodId,
                        selectedInsertFamilyType.InsertFamilyId,
                        selectedInsertMaterialType.MaterialSteelOrganizationID,
                        selectedInsertMaterialType.MaterialSteelSpecificationID,
                        selectedInsertMaterialType.CoatingID,
                        selectedInsertMaterialType.MaterialSteelID,
                        Globals.Default.CurrentDesignUnit,
                        Globals.Default.SelectedDesignMethod.Value);

                // Only the first table of the data set is read. An unusable data set leaves the
                // empty collection in place.
                if (Utilities.IsDataSetUsable(ds))
                    insertSizeAdditionalPropertiesForAdhesiveAnchors =
                        ds.Tables[0].ToObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so callers cannot tell a failed query
                // from a query that matched no rows.
                Log.WriteLog("Error while loading - LoadInsertSizeAdditionalPropertiesForAdhesiveAnchors()",
                    LogType.Error, ex);
            }

            return insertSizeAdditionalPropertiesForAdhesiveAnchors;
        }

        /// <summary>
        /// Cast-in bolt rows are looked up by numeric OriginalDiameter whatever the design method.
        /// The result is never null, and errors are logged and give an empty collection.
        /// </summary>
        public static ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>
            LoadInsertSizeAdditionalPropertiesForCastInPlaceBolt(AnchorFamily selectedAnchorFamily,
                InsertSize selectedInsertSize,
                InsertMaterialType selectedInsertMaterialType,
                InsertFamilyType selectedInsertFamilyType)
        {
            // Starts empty so that both failure and no data give a usable, non-null collection.
            var insertSizeAdditionalPropertiesForCastInPlaceBolt =
                new ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>();

            try
            {
                // Unlike the adhesive query, this one passes no hole condition, drilling method,
                // design unit or design method. Its group and type ids come from an AnchorFamily
                // rather than an AnchorSize.
                var ds = LoadLookupValues.LoadInsertSizeAdditionalPropertiesForCastInPlaceBolt(
                    selectedInsertMaterialType.InsertFamilyId,
                    selectedInsertMaterialType.AnchorFamilyId,
                    selectedAnchorFamily.AnchorGroupId,
                    selectedAnchorFamily.AnchorTypeID,
                    selectedInsertSize.OriginalDiameter,
                    selectedInsertFamilyType.InsertFamilyId,
                    selectedInsertMaterialType.MaterialSteelOrganizationID,
                    selectedInsertMaterialType.MaterialSteelSpecificationID,
                    selectedInsertMaterialType.CoatingID,
                    selectedInsertMaterialType.MaterialSteelID);

                // Only the first table of the data set is mapped; any other tables are ignored.
                if (Utilities.IsDataSetUsable(ds))
                    insertSizeAdditionalPropertiesForCastInPlaceBolt =
                        ds.Tables[0].ToObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>();
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, and the empty collection from above is
                // returned.
                Log.WriteLog("Error while loading - LoadInsertSizeAdditionalPropertiesForCastInPlaceBolt()",
                    LogType.Error, ex);
            }

            return insertSizeAdditionalPropertiesForCastInPlaceBolt;
        }

        /// <summary>
        /// Loads insert sizes for the CBP path, filtered by anchor size, drilling method and the
        /// active design method. The result is empty on error or no data.
        /// </summary>
        public static ObservableCollection<InsertSize> LoadAllInsertInsertSizesForCBP(int insertFamilyID,
            int anchorFamilyId, AnchorSize selectedAnchorSize, int SelectedDrillingMethod)
        {
            // Stays empty, and is still returned, when the query fails or returns no usable data.
            var allInsertSizes = new ObservableCollection<InsertSize>();
            try
            {
                // AnchorDisplaySize is passed along with the group and type ids, and the active
                // design method further narrows the rows.
                var ds = LoadLookupValues.LoadAllInsertSizesForCBP(insertFamilyID, anchorFamilyId,
                    selectedAnchorSize.AnchorGroupId, selectedAnchorSize.AnchorTypeID,
                    selectedAnchorSize.AnchorDisplaySize, SelectedDrillingMethod, Globals.Default.SelectedDesignMethod.Value);
                if (Utilities.IsDataSetUsable(ds))
                    allInsertSizes = ds.Tables[0].ToObservableCollection<InsertSize>();

                // Filter Unique Anchors
                allInsertSizes = allInsertSizes.GroupBy(x => x.AnchorID).Select(y => y.First()).ToObservableCollection();
            }
            catch (Exception ex)
            {
                // A failure here, including a null selectedAnchorSize, is logged and yields the
                // empty collection created above.
                Log.WriteLog("Error while loading - LoadAllInsertInsertSizesForCBP()", LogType.Error, ex);
            }

            return allInsertSizes;
        }

        /// <summary>
        /// Loads insert sizes for SODM by anchor size alone, without the design method or drilling
        /// method. No AnchorID de-duplication is done here.
        /// </summary>
        public static ObservableCollection<InsertSize> LoadAllInsertInsertSizesForSODM(int insertFamilyID,
    int anchorFamilyId, AnchorSize selectedAnchorSize)
        {
            // Empty unless the lookup returns a usable data set.
            var allInsertSizes = new ObservableCollection<InsertSize>();
            try
            {
                // The query ignores the design method and drilling method, so rows are not
                // de-duplicated by AnchorID and the same anchor can appear more than once.
                var ds = LoadLookupValues.LoadAllInsertSizesForSODM(insertFamilyID, anchorFamilyId,
                    selectedAnchorSize.AnchorGroupId, selectedAnchorSize.AnchorTypeID,
                    selectedAnchorSize.AnchorDisplaySize);
                if (Utilities.IsDataSetUsable(ds))
                    allInsertSizes = ds.Tables[0].ToObservableCollection<InsertSize>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while loading - LoadAllInsertInsertSizesForSODM()", LogType.Error, ex);
            }

            return allInsertSizes;
        }
        /// <summary>
        /// Loads cast-in bolt insert sizes by family and group ids only. The result is empty on
        /// error or no data.
        /// </summary>
        public static ObservableCollection<InsertSize> LoadAllInsertInsertSizesForCIPB(int insertFamilyId, int anchorFamilyID,int anchorGroupId)

        {
            // Returned unchanged when the query fails or finds nothing.
            var allInsertSizes = new ObservableCollection<InsertSize>();
            try
            {
                // Only the three ids are sent, so the result does not depend on the active design
                // method, the unit or any anchor size.
                var ds = LoadLookupValues.LoadAllInsertInsertSizesForCIPB(insertFamilyId, anchorFamilyID, anchorGroupId);
                if (Utilities.IsDataSetUsable(ds))
                    allInsertSizes = ds.Tables[0].ToObservableCollection<InsertSize>();
            }
            catch (Exception ex)
            {
                // Logged and swallowed, so callers always get a collection back, never an
                // exception.
                Log.WriteLog("Error while loading - LoadAllInsertInsertSizesForCIPB()", LogType.Error, ex);
            }

            return allInsertSizes;
        }
    }
}
