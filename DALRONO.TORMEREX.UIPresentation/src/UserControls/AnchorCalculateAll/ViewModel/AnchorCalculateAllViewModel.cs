/*
 * Loads the anchor catalogue for the current design preset, splits it into mechanical, adhesive
 * and cast-in-place groups, fills each group's additional properties in parallel and saves the
 * whole list to an XML file chosen by unit and method. AnchorCalculateAllData is the entry point.
 * It skips the database query whenever GetDataFromFile returns true; otherwise it queries the
 * lookup data, optionally filters products, and hands off to one of the Load...Datasets methods.
 * Every path then re-applies the checked anchor from the preset's copy object and re-enables the
 * Calculate button. Messenger registrations made in the constructor let other views push
 * checked-anchor changes and reset requests into this view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Security;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows;
using DALRONO.TORMEREX.Logging;
using System.ComponentModel;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System.Windows.Controls;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        #region Variables
        /// <summary>
        /// These are field initializers, so each instance loads its own copy of the three images
        /// before the constructor body runs.
        /// </summary>
        public byte[] _invalidImage = Shared.Utilities.LoadImage("\\Images\\ValidImg-Red.png");
        public byte[] _validImage = Shared.Utilities.LoadImage("\\Images\\ValidImg-Black.png");
        public byte[] _loadingImage = Shared.Utilities.LoadImage("\\Images\\Loading.gif");
        /// <summary>
        /// The reports folder sits under the user's local application data; the constructor creates
        /// it when missing.
        /// </summary>
        public string ReportPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Contoso Fastening", "Reports");
        private DataSet additionalValues = new DataSet();
        /// <summary>
        /// Starts at 1, but the constructor overwrites it with Globals.Default.BaseMaterialId
        /// before any anchor tree query reads it.
        /// </summary>
        private int _baseMaterialID = 1;

        private BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab rectangularSlab = new BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab();
        public BusinessLogic.BusinessObjects.CBP.RectangularSlabBusinessObject _rectangularSlabBusinessObject = new BusinessLogic.BusinessObjects.CBP.RectangularSlabBusinessObject();
        private List<BusinessLogic.BusinessObjects.CBP.RectangularSlabBusinessObject> listRectangularSlab = new List<BusinessLogic.BusinessObjects.CBP.RectangularSlabBusinessObject>();
        private List<BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers.SoffitOfDeckMemberBusinessObject> listSODM = new List<BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers.SoffitOfDeckMemberBusinessObject>();
        private List<BusinessLogic.BusinessObjects.BaseMountedBusinessObject> listBME = new List<BusinessLogic.BusinessObjects.BaseMountedBusinessObject>();
        List<string> specText = new List<string>();

        private BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember soffitOfDeckMember = new BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember();
        private BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted baseMounted = new BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted();

        private BusinessLogic.BusinessObjects.CBP.AnchorForce selectedMechanicalAanchorForce = new BusinessLogic.BusinessObjects.CBP.AnchorForce();
        private BusinessLogic.BusinessObjects.CBP.AnchorForce selectedAdhesiveAanchorForce = new BusinessLogic.BusinessObjects.CBP.AnchorForce();
        private BusinessLogic.BusinessObjects.CBP.AnchorForce selectedCIPAanchorForce = new BusinessLogic.BusinessObjects.CBP.AnchorForce();

        private ObservableCollection<BusinessLogic.Models.CBP.AnchorSizeAdditionalPropertiesForMechanicalAnchors> additionalPropertiesForMechanicalAnchors = new ObservableCollection<BusinessLogic.Models.CBP.AnchorSizeAdditionalPropertiesForMechanicalAnchors>();
        private ObservableCollection<BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt> additionalPropertiesForCastInPlaceBoltAnchors = new ObservableCollection<BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt>();
        private ObservableCollection<BusinessLogic.Models.CBP.InsertSizeAdditionalPropertiesForAdhesiveAnchors> additionalPropertiesForAdhesiveAnchors = new ObservableCollection<BusinessLogic.Models.CBP.InsertSizeAdditionalPropertiesForAdhesiveAnchors>();
        private ObservableCollection<BusinessObjects.BusinessObjects.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> additionalPropertiesForCIPAnchors = new ObservableCollection<BusinessObjects.BusinessObjects.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>();

        private BusinessLogic.Models.CBP.InsertSizeAdditionalPropertiesForAdhesiveAnchors additionalPropertyForAdhesive = new BusinessLogic.Models.CBP.InsertSizeAdditionalPropertiesForAdhesiveAnchors();
        private BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt additionalPropertyForCastInPlaceBolt = new BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt();
        private BusinessObjects.BusinessObjects.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors additionalPropertyForCastInPlace = new BusinessObjects.BusinessObjects.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors();
        private BusinessLogic.Models.CBP.AnchorSizeAdditionalPropertiesForMechanicalAnchors additionalPropertyForMechanical = new BusinessLogic.Models.CBP.AnchorSizeAdditionalPropertiesForMechanicalAnchors();
        /// <summary>
        /// The first open application window, cast to MainWindow; this is null if that window is of
        /// another type.
        /// </summary>
        MainWindow Form = Application.Current.Windows[0] as MainWindow;



        public bool SAMin;
        public bool CA1, CA2, CA3, CA4;
        public bool IsStandOffDistanceValid;
        public bool IsSetActiveAnchor;
        public bool isSetHardStop;

        private BusinessLogic.BusinessObjects.CBP.AnchorForce _anchorForce;
        private double _version;
        /// <summary>
        /// Holds the most recently queried anchor tree; only its first table is read here.
        /// </summary>
        private DataSet dsAnchorTree;

        /// <summary>
        /// These copy objects are what the finally block of AnchorCalculateAllData passes to the
        /// SetChecked... handlers to restore the checked anchor for the active preset.
        /// </summary>
        public BusinessLogic.BusinessObjects.CBP.RectangularSlabBusinessObject _rectangularSlabBusinessObjectCopy;
        public BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers.SoffitOfDeckMemberBusinessObject _soffitOfDeckMemberBusinessObject;
        public BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers.SoffitOfDeckMemberBusinessObject _soffitOfDeckMemberBusinessObjectCopy;
        public BusinessLogic.BusinessObjects.BaseMountedBusinessObject _baseMountedBusinessObject;
        public BusinessLogic.BusinessObjects.BaseMountedBusinessObject _baseMountedBusinessObjectCopy;

        private ObservableCollection<BusinessObjects.BusinessObjects.AnchorData> _anchorSize;
        /// <summary>
        /// The full soffit list. The soffit mechanical and CIP groups are filtered from it, and
        /// LoadAnchorDataForSODMFromMasterData rebuilds from it without querying the database
        /// again.
        /// </summary>
        private ObservableCollection<BusinessObjects.BusinessObjects.AnchorData> _masterAnchorSizeForSODM;
        private DataSet _anchorData;
        private ObservableCollection<BusinessObjects.BusinessObjects.AnchorData> _mechanicalResults;
        private ObservableCollection<BusinessObjects.BusinessObjects.AnchorData> _adhesiveResults;
        private ObservableCollection<BusinessObjects.BusinessObjects.AnchorData> _cIPResults;

        private ObservableCollection<BusinessLogic.BusinessObjects.CBP.AnchorTree.ContextMenuOption> _ctxMenuOptions;

        private bool _showLoadingPanel;

        private bool _calculateButtonIsEnable;
        private bool _compareButtonIsEnable;

        private ObservableCollection<BusinessLogic.Models.HoleCondition> _holeConditions;

        private ObservableCollection<BusinessLogic.Models.Method> _methods;

        private ObservableCollection<BusinessLogic.Models.Location> _locationList;

        #endregion
        //ViewModel constructor
        public AnchorCalculateAllViewModel()
        {
            // Commands are created before any data load, so they exist even when loading fails and
            // the failure is only logged.
            InitializeCommands();
            if (!Directory.Exists(ReportPath))
            {
                Directory.CreateDirectory(ReportPath);
            }
            _anchorForce = new BusinessLogic.BusinessObjects.CBP.AnchorForce();
            _version = DataAccess.LoadLookupValues.GetVersion("AnchorFamily");

            // Replaces the default of 1 before AnchorCalculateAllData runs, so every anchor tree
            // query uses the globally selected base material.
            _baseMaterialID = Globals.Default.BaseMaterialId;


            ResetAnchorForce();
            // AnchorCalculateAllData is async void and is not awaited. The constructor resumes at
            // the method's first await, so context menu setup and the messenger registrations can
            // run while datasets are still loading. When GetDataFromFile returns true, the method
            // finishes before the constructor continues.
            AnchorCalculateAllData();
            InitializeContextMenuItems();

            if (!Directory.Exists(ReportPath))
            {
                Directory.CreateDirectory(ReportPath);
            }

            // Each registration is preceded by an Unregister with the same token and message name.
            // A newly built instance therefore registers only after any earlier handler under that
            // token has been removed.
            Messenger.Default.Unregister("AnchorCalculateAllViewModel5", "CBPCalculationCompleted");
            // A completed rectangular slab calculation re-applies the checked anchor through the
            // same handler the finally block of AnchorCalculateAllData uses.
            Messenger.Default.Register<BusinessLogic.BusinessObjects.CBP.RectangularSlabBusinessObject>("AnchorCalculateAllViewModel5", SetCheckedSelectedAnchor, "CBPCalculationCompleted");

            Messenger.Default.Unregister("AnchorCalculateAllViewModel2", "ResetCalculations");
            Messenger.Default.Register<BusinessLogic.BusinessObjects.CBP.RectangularSlabBusinessObject>("AnchorCalculateAllViewModel2", ResetAnchorCalculateData, "ResetCalculations");

            Messenger.Default.Unregister("AnchorCalculateAllViewModel3", "SoffitCheckedAnchorChanged");
            Messenger.Default.Register<BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers.SoffitOfDeckMemberBusinessObject>("AnchorCalculateAllViewModel3", SetCheckedSoffitAnchor, "SoffitCheckedAnchorChanged");

            Messenger.Default.Unregister("AnchorCalculateAllViewModel4", "BMECheckedAnchorChanged");
            Messenger.Default.Register<BusinessLogic.BusinessObjects.BaseMountedBusinessObject>("AnchorCalculateAllViewModel4", SetCheckedBMEAnchor, "BMECheckedAnchorChanged");
        }
        /// <summary>
        /// Fire-and-forget wrapper: callers cannot await completion, and nothing here catches
        /// exceptions from GenerateCalcallFiles.
        /// </summary>
        public async void Generatecalcall()
        {
            await GenerateCalcallFiles();
        }
        /// <summary>
        /// The bool argument is ignored; any location change rebuilds the soffit lists from the
        /// master list already in memory.
        /// </summary>
        private void OnLocationChangedForSODM(bool obj)
        {
            LoadAnchorDataForSODMFromMasterData();
        }

        public async void AnchorCalculateAllData()
        {
            try
            {
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab)
                {
                    // The database query runs only when GetDataFromFile returns false.
                    if (!GetDataFromFile())
                    {
                        var method = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod;
                        // The final argument is false for rectangular slab and base mounted, and
                        // true for top-of-deck; otherwise the three queries are identical.
                        dsAnchorTree = DataAccess.LoadLookupValues.GetAnchorTreeDataForRectangularSlabAndTopOfDeck(method.Value, Globals.Default.SelectedDesignMethod.Value, (int)Globals.Default.DesignType, _baseMaterialID, false);
                        // When the settings folder is "PDA", the filtered dataset replaces the
                        // original before table 0 is read, so every later list comes from the
                        // filtered rows.
                        if (Globals.Default.AppSettingsFolder == "PDA")
                        {
                            dsAnchorTree = DataAccess.Helper.Utility.ProductsWithoutHilti(dsAnchorTree);
                        }

                        AnchorSize = Shared.Utilities.ToObservableCollection<BusinessObjects.BusinessObjects.AnchorData>(dsAnchorTree.Tables[0]);
                        // The loading panel is shown and Calculate is disabled for the duration of
                        // the load; the finally block reverses both.
                        ShowLoadingPanel = true;
                        CalculateButtonIsEnable = false;
                        await LoadAnchorDatasets(Globals.Default.CurrentDesignUnit, Globals.Default.SelectedDesignMethod.Value);
                    }
                }

                else if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    if (!GetDataFromFile())
                    {
                        dsAnchorTree = DataAccess.LoadLookupValues.GetSoffitAnchorData(Globals.Default.SelectedDesignMethod.Value);
                        if (Globals.Default.AppSettingsFolder == "PDA")
                        {
                            dsAnchorTree = DataAccess.Helper.Utility.ProductsWithoutHilti(dsAnchorTree);
                        }
                        // The master list is copied after the PDA filter, so mechanical and CIP
                        // results are built from the filtered products only.
                        MasterAnchorSizeForSODM = dsAnchorTree.Tables[0].ToObservableCollection<BusinessObjects.BusinessObjects.AnchorData>();
                        ShowLoadingPanel = true;
                        CalculateButtonIsEnable = false;
                        await LoadSoffitDatasets(Globals.Default.CurrentDesignUnit);
                    }
                }

                // This is a separate if rather than an else if, but the presets are exclusive
                // values of one setting, so at most one branch runs.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    if (!GetDataFromFile())
                    {
                        var method = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod;
                        dsAnchorTree = DataAccess.LoadLookupValues.GetAnchorTreeDataForRectangularSlabAndTopOfDeck(method.Value, Globals.Default.SelectedDesignMethod.Value, (int)Globals.Default.DesignType, _baseMaterialID, true);
                        if (Globals.Default.AppSettingsFolder == "PDA")
                        {
                            dsAnchorTree = DataAccess.Helper.Utility.ProductsWithoutHilti(dsAnchorTree);
                        }

                        AnchorSize = Shared.Utilities.ToObservableCollection<BusinessObjects.BusinessObjects.AnchorData>(dsAnchorTree.Tables[0]);
                        ShowLoadingPanel = true;
                        CalculateButtonIsEnable = false;
                        await LoadTODMDatasets(Globals.Default.CurrentDesignUnit, Globals.Default.SelectedDesignMethod.Value);
                    }
                }

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    if (!GetDataFromFile())
                    {
                        // Base mounted takes the method from the BaseMounted singleton rather than
                        // the rectangular slab one.
                        var method = BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod;
                        dsAnchorTree = DataAccess.LoadLookupValues.GetAnchorTreeDataForRectangularSlabAndTopOfDeck(method.Value, Globals.Default.SelectedDesignMethod.Value, (int)Globals.Default.DesignType, _baseMaterialID, false);
                        if (Globals.Default.AppSettingsFolder == "PDA")
                        {
                            dsAnchorTree = DataAccess.Helper.Utility.ProductsWithoutHilti(dsAnchorTree);
                        }

                        AnchorSize = dsAnchorTree.Tables[0].ToObservableCollection<BusinessObjects.BusinessObjects.AnchorData>();
                        // The second assignment replaces the first, so only rows whose
                        // AnchorBrandId is not 3 remain. This filtered list is the one
                        // LoadBMEAnchorDatasets works from.
                        AnchorSize = new ObservableCollection<BusinessObjects.BusinessObjects.AnchorData>(AnchorSize.Where(e => e.AnchorBrandId != 3));

                        ShowLoadingPanel = true;
                        CalculateButtonIsEnable = false;
                        await LoadBMEAnchorDatasets(Globals.Default.CurrentDesignUnit, Globals.Default.SelectedDesignMethod.Value);
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged to file only and not rethrown. Because the method is async
                // void, this is the only handler, including for failures after an await.
                Log.WriteLog("Error at AnchorCalculateAllData():" + ex + Environment.NewLine, LogType.FileOnly);
            }
            finally
            {
                // Runs after success, after a logged failure and after a file load, so the checked
                // anchor is restored in every case. A preset matching none of the branches
                // restores nothing.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    SetCheckedSoffitAnchor(_soffitOfDeckMemberBusinessObjectCopy);
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    SetCheckedSelectedAnchor(_rectangularSlabBusinessObjectCopy);
                }
                else if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    SetCheckedBMEAnchor(_baseMountedBusinessObjectCopy);

                }
                // Reset unconditionally, even on the file path where the panel was never shown.
                ShowLoadingPanel = false;
                CalculateButtonIsEnable = true;
            }

        }

        /// <summary>
        /// Soffit loading has no adhesive group: only AnchorGroupId 1 (mechanical) and 3 (CIP) are
        /// taken from the master list, and AdhesiveResults is left untouched.
        /// </summary>
        public async Task LoadSoffitDatasets(int unit)
        {
            try
            {
                MechanicalResults = MasterAnchorSizeForSODM.Where(model => model.AnchorGroupId == 1).ToObservableCollection();
                CIPResults = MasterAnchorSizeForSODM.Where(model => model.AnchorGroupId == 3).ToObservableCollection();

                //Additional properties data for Mechanical and CIP bolt

                var taskMechanical = Task.Factory.StartNew(() => GetAdditionalValuesForMechanicalSoffit(MechanicalResults, unit));
                // Both calls run concurrently on thread-pool threads, each with its own group
                // collection taken from the master list.
                var taskCIP = Task.Factory.StartNew(() => GetAdditionalValuesForCIPSoffit(CIPResults, unit));

                // If either task faults, WhenAll rethrows into the catch below, so the save,
                // version write and rebuild are all skipped.
                await Task.WhenAll(taskMechanical, taskCIP);

                string filepath = string.Empty;
                // Example: an Imperial unit gives SoffitAnchorCalculationsData.xml; any other unit
                // value gives the ...ForMetric.xml name.
                if (unit == (int)Shared.Constants.DesignUnits.Imperial)
                {
                    filepath = setFilePath("SoffitAnchorCalculationsData.xml");
                }
                else
                {
                    filepath = setFilePath("SoffitAnchorCalculationsDataForMetric.xml");
                }

                Repository obj = new Repository();
                // The whole master list is saved rather than the two group lists, and the version
                // is written against the same path right after.
                obj.Save(MasterAnchorSizeForSODM, filepath);
                WriteVersion(filepath);
                // Runs last, so the displayed lists are rebuilt from the master list only after
                // both additional-value calls have finished and the file has been saved.
                LoadAnchorDataForSODMFromMasterData();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error LoadSoffitDatasets():" + ex + Environment.NewLine, LogType.FileOnly);
            }
        }

        /// <summary>
        /// Splits AnchorSize into three groups and fills their additional values in parallel. The
        /// whole list is then saved to a file whose name depends on both unit and method.
        /// </summary>
        public async Task LoadAnchorDatasets(int unit, int method)
        {
            try
            {
                MechanicalResults = AnchorSize.Where(model => model.AnchorGroupId == 1).ToObservableCollection();
                AdhesiveResults = AnchorSize.Where(model => model.AnchorGroupId == 2).ToObservableCollection();
                CIPResults = AnchorSize.Where(model => model.AnchorGroupId == 3).ToObservableCollection();

                // Runs on the calling thread before any background task starts.
                SetEmbedmentEditable();

                //Additional properties data for Mechnical, Adhesive and CIP bolt

                var taskMechanical = Task.Factory.StartNew(() => GetAdditionalValuesForMechanical(MechanicalResults, unit));
                // Only the adhesive lookup also depends on the design method.
                var taskAdhesive = Task.Factory.StartNew(() => GetAdditionalValuesForAdhesive(AdhesiveResults, unit, method));
                var taskCIP = Task.Factory.StartNew(() => GetAdditionalValuesForCIP(CIPResults, unit));

                await Task.WhenAll(taskMechanical, taskAdhesive, taskCIP);

                string filepath = string.Empty;
                if (unit == (int)Shared.Constants.DesignUnits.Imperial)
                {
                    // Method 3 and method 38 each get their own file name and every other method
                    // shares a default. Example: a metric unit with method 38 gives
                    // AnchorCalculationsTSDataForMetric.xml.
                    if (method == 3)
                    {
                        filepath = setFilePath("AnchorCalculationsCENData.xml");
                    }
                    else if (method == 38)
                    {
                        filepath = setFilePath("AnchorCalculationsTSData.xml");
                    }
                    else
                    {
                        filepath = setFilePath("AnchorCalculationsData.xml");
                    }

                }
                else
                {
                    if (method == 3)
                    {
                        filepath = setFilePath("AnchorCalculationsCENDataForMetric.xml");
                    }
                    else if (method == 38)
                    {
                        filepath = setFilePath("AnchorCalculationsTSDataForMetric.xml");
                    }
                    else
                    {
                        filepath = setFilePath("AnchorCalculationsDataForMetric.xml");
                    }
                }

                Repository obj = new Repository();
                // The full AnchorSize list is saved, not the three group lists, so the file holds
                // every group in one collection.
                obj.Save(AnchorSize, filepath);
                WriteVersion(filepath);

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error LoadAnchorDatasets():" + ex + Environment.NewLine, LogType.FileOnly);
            }
        }

        /// <summary>
        /// Same split and parallel fill as LoadAnchorDatasets, but the file name depends only on
        /// the unit; the method reaches only the adhesive lookup.
        /// </summary>
        public async Task LoadTODMDatasets(int unit, int method)
        {
            try
            {
                MechanicalResults = AnchorSize.Where(model => model.AnchorGroupId == 1).ToObservableCollection();
                AdhesiveResults = AnchorSize.Where(model => model.AnchorGroupId == 2).ToObservableCollection();
                CIPResults = AnchorSize.Where(model => model.AnchorGroupId == 3).ToObservableCollection();

                SetEmbedmentEditable();

                //Additional properties data for Mechanical, Adhesive and CIP bolt

                var taskMechanical = Task.Factory.StartNew(() => GetAdditionalValuesForMechanical(MechanicalResults, unit));
                var taskAdhesive = Task.Factory.StartNew(() => GetAdditionalValuesForAdhesive(AdhesiveResults, unit, method));
                var taskCIP = Task.Factory.StartNew(() => GetAdditionalValuesForCIP(CIPResults, unit));
                await Task.WhenAll(taskMechanical, taskAdhesive, taskCIP);

                string filepath = string.Empty;
                if (unit == (int)Shared.Constants.DesignUnits.Imperial)
                {
                    // Example: an Imperial unit gives TODMAnchorCalculationsData.xml; any other
                    // unit gives the ...ForMetric.xml name.
                    filepath = setFilePath("TODMAnchorCalculationsData.xml");

                }
                else
                {
                    filepath = setFilePath("TODMAnchorCalculationsDataForMetric.xml");
                }

                Repository obj = new Repository();
                obj.Save(AnchorSize, filepath);
                WriteVersion(filepath);

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error LoadTODMDatasets():" + ex + Environment.NewLine, LogType.FileOnly);
            }
        }

    }
}
