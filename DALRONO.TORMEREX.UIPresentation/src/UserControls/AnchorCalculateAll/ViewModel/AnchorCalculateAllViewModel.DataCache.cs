/*
 * Caches the anchor catalogue used by this view model in XML files that carry a version number.
 * LoadBMEAnchorDatasets splits AnchorSize into three result collections by AnchorGroupId and fills
 * in extra values for them in parallel. It then saves AnchorSize under the app settings folder and
 * calls WriteVersion to stamp the current _version into the saved file. GetDataFromFile works the
 * other way: it picks a file by design preset, unit and design method, prefers the TestData copy
 * over the settings copy, and loads it only when CheckVersion finds a matching version. The soffit
 * helpers fill in per-anchor properties from lookup queries, and ResetAnchorForce passes
 * _anchorForce to the selected preset's business-logic singleton.
 */
using DevExpress.Xpf.LayoutControl;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds the base-mounted cache file from the AnchorSize already in memory, then writes it
        /// to disk so GetDataFromFile can reuse it. The unit argument picks both the lookup units
        /// and the file name; method is passed only to the adhesive step. Any exception, including
        /// one raised inside a worker task, is logged and swallowed, so callers get no signal of
        /// failure and the file is not saved.
        /// </summary>
        public async Task LoadBMEAnchorDatasets(int unit, int method)
        {
            try
            {
                // Partitions AnchorSize by group: 1 goes to MechanicalResults, 2 to
                // AdhesiveResults and 3 to CIPResults. Anchors with any other group id end up in
                // none of the three but stay in AnchorSize, which is what gets saved.
                MechanicalResults = AnchorSize.Where(model => model.AnchorGroupId == 1).ToObservableCollection();
                AdhesiveResults = AnchorSize.Where(model => model.AnchorGroupId == 2).ToObservableCollection();
                CIPResults = AnchorSize.Where(model => model.AnchorGroupId == 3).ToObservableCollection();
                // Runs after the three collections are rebuilt, so it sees the new collections
                // rather than the previous ones.
                SetEmbedmentEditable();
                // Each task works on its own collection, so the three lookups run side by side
                // instead of one after another.
                var taskMechanical = Task.Factory.StartNew(() => GetAdditionalValuesForMechanicalBME(MechanicalResults, unit));
                var taskAdhesive = Task.Factory.StartNew(() => GetAdditionalValuesForAdhesiveBME(AdhesiveResults, unit, method));
                var taskCIP = Task.Factory.StartNew(() => GetAdditionalValuesForCIPBME(CIPResults, unit));

                // The save below must wait until every task is done; otherwise a half-filled
                // catalogue would be written. If any task throws, WhenAll rethrows here, control
                // jumps to the catch, and no file is written.
                await Task.WhenAll(taskMechanical, taskAdhesive, taskCIP);

                #region Serialize
                DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository serializeObject = new DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository();

                // Imperial units use the plain file name; every other unit value falls to the
                // ForMetric name. These names match the BaseMounted paths that GetDataFromFile
                // looks for.
                string path = setFilePath("BMECalculationsData.xml");

                if (unit != (int)Shared.Constants.DesignUnits.Imperial)
                {
                    path = setFilePath("BMECalculationsDataForMetric.xml");
                }

                // The file is saved first because WriteVersion reloads it from disk and edits it;
                // reversing the two calls would make WriteVersion fail on a missing file or stamp
                // a file that Save then replaces.
                serializeObject.Save(AnchorSize, path);
                WriteVersion(path);
                #endregion
            }
            catch (Exception e)
            {
                Logging.Log.WriteLog("Error LoadAnchorDatasets():" + e + Environment.NewLine);
            }
        }

        /// <summary>
        /// Returns the path under the per-user local application data folder, a fixed vendor folder
        /// and the AppSettingsFolder setting. For example, "BMECalculationsData.xml" becomes
        /// LocalAppData, then the vendor folder, then AppSettingsFolder, then
        /// BMECalculationsData.xml. This is the same path GetDataFromFile builds as customPath, so
        /// a cache saved here is found there.
        /// </summary>
        public string setFilePath(string desiredFileName)
        {
            DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository serializeObject = new DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository();
            string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Pelratec Black and Mileno");

            return System.IO.Path.Combine(path, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, desiredFileName);

        }
        /// <summary>
        /// Stamps _version into an existing XML file. If a VersionNumber under a Version element
        /// already exists anywhere in the document, its text is replaced; otherwise a new
        /// Version/VersionNumber pair is appended as the last child of the root element. The file
        /// is overwritten in place. A missing or malformed file throws, and the exception goes to
        /// the caller.
        /// </summary>
        public void WriteVersion(string fileName)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(fileName);
            // The leading // searches the whole document, so a Version element at any depth
            // counts. Only the first match is updated.
            System.Xml.XmlNode node = doc.SelectSingleNode("//Version/VersionNumber");
            if (node != null)
            {
                node.InnerText = _version.ToString();
            }
            else
            {
                System.Xml.XmlNode versionNode = doc.CreateNode(System.Xml.XmlNodeType.Element, "Version", null);
                System.Xml.XmlNode versionNumberNode = doc.CreateElement("VersionNumber");
                versionNumberNode.InnerText = _version.ToString();
                versionNode.AppendChild(versionNumberNode);
                doc.DocumentElement.AppendChild(versionNode);
            }
            doc.Save(fileName);
        }

        /// <summary>
        /// Returns true only when the file has a Version/VersionNumber node whose text equals
        /// _version.ToString() exactly, as a case-sensitive string match. A missing node, an older
        /// or newer number, or extra whitespace all give false, and the caller then ignores the
        /// file. Load errors are not caught here.
        /// </summary>
        public bool CheckVersion(string fileName)
        {
            string version = "";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(fileName);
            System.Xml.XmlNode node = doc.SelectSingleNode("//Version/VersionNumber");
            if (node != null)
            {
                version = node.InnerText;
                if (_version.ToString() == version)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Tries to fill the anchor collections from a cached XML file instead of recalculating
        /// them. It returns true only when a file was found, its version matched, and the data was
        /// assigned. An unknown preset, a missing file, a version mismatch or any exception all
        /// return false, and the current collections are left as they were, apart from any fields
        /// assigned before an exception.
        /// </summary>
        public bool GetDataFromFile()
        {
            try
            {
                if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.RectangularSlab)
                {
                    string fileName = string.Empty;
                    string path = string.Empty;
                    string customPath = "";
                    // Base folder shared with setFilePath; customPath adds AppSettingsFolder to
                    // it, so it points where LoadBMEAnchorDatasets saves.
                    string appPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Pelratec Black and Mileno");

                    if (DALRONO.TORMEREX.Shared.Globals.Default.CurrentDesignUnit == (int)Shared.Constants.DesignUnits.Imperial)
                    {
                        // Design method 3 and 38 each get their own file; any other method value
                        // uses the default AnchorCalculationsData file. The unit then chooses
                        // between the plain and the ForMetric file names.
                        if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignMethod.Value == 3)
                        {
                            path = System.IO.Path.Combine(DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder(), "TestData", "AnchorCalculationsCENData.xml");
                            customPath = System.IO.Path.Combine(appPath, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, "AnchorCalculationsCENData.xml");
                        }
                        else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignMethod.Value == 38)
                        {
                            path = System.IO.Path.Combine(DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder(), "TestData", "AnchorCalculationsTSData.xml");
                            customPath = System.IO.Path.Combine(appPath, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, "AnchorCalculationsTSData.xml");
                        }
                        else
                        {
                            path = System.IO.Path.Combine(DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder(), "TestData", "AnchorCalculationsData.xml");
                            customPath = System.IO.Path.Combine(appPath, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, "AnchorCalculationsData.xml");

                        }
                    }
                    else
                    {
                        if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignMethod.Value == 3)
                        {
                            path = System.IO.Path.Combine(DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder(), "TestData", "AnchorCalculationsCENDataForMetric.xml");
                            customPath = System.IO.Path.Combine(appPath, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, "AnchorCalculationsCENDataForMetric.xml");
                        }
                        else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignMethod.Value == 38)
                        {
                            path = System.IO.Path.Combine(DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder(), "TestData", "AnchorCalculationsTSDataForMetric.xml");
                            customPath = System.IO.Path.Combine(appPath, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, "AnchorCalculationsTSDataForMetric.xml");
                        }
                        else
                        {
                            path = System.IO.Path.Combine(DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder(), "TestData", "AnchorCalculationsDataForMetric.xml");
                            customPath = System.IO.Path.Combine(appPath, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, "AnchorCalculationsDataForMetric.xml");

                        }
                    }

                    // The TestData file in the application folder wins whenever it exists, even if
                    // the settings-folder file is also present. If neither exists, fileName stays
                    // empty and the version check is skipped.
                    if (File.Exists(path))
                    {
                        fileName = path;
                    }
                    else if (File.Exists(customPath))
                    {
                        fileName = customPath;
                    }
                    // The empty check comes first so CheckVersion never tries to load a blank
                    // path. A file with a stale version is not loaded, and the method falls
                    // through to return false.
                    if (!string.IsNullOrWhiteSpace(fileName) && CheckVersion(fileName))
                    {
                        DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository serializeObject = new DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository();
                        // Replaces AnchorSize with the decoded file contents, then rebuilds the
                        // three group collections from it in the same way as
                        // LoadBMEAnchorDatasets.
                        AnchorSize = serializeObject.DecryptProfile<System.Collections.ObjectModel.ObservableCollection<BusinessObjects.BusinessObjects.AnchorData>>(fileName);
                        MechanicalResults = AnchorSize.Where(model => model.AnchorGroupId == 1).ToObservableCollection();
                        AdhesiveResults = AnchorSize.Where(model => model.AnchorGroupId == 2).ToObservableCollection();
                        CIPResults = AnchorSize.Where(model => model.AnchorGroupId == 3).ToObservableCollection();
                        SetEmbedmentEditable();
                        return true;
                    }
                }
                else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.SoffitOfDeckMember)
                {
                    // Soffit uses one file per unit, with no design-method variants, and loads
                    // into MasterAnchorSizeForSODM rather than AnchorSize.
                    string fileName = string.Empty;
                    string path = string.Empty;
                    string customPath = "";
                    string appPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Pelratec Black and Mileno");

                    if (DALRONO.TORMEREX.Shared.Globals.Default.CurrentDesignUnit == (int)Shared.Constants.DesignUnits.Imperial)
                    {
                        path = System.IO.Path.Combine(DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder(), "TestData", "SoffitAnchorCalculationsData.xml");
                        customPath = System.IO.Path.Combine(appPath, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, "SoffitAnchorCalculationsData.xml");
                    }
                    else
                    {
                        path = System.IO.Path.Combine(DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder(), "TestData", "SoffitAnchorCalculationsDataForMetric.xml");
                        customPath = System.IO.Path.Combine(appPath, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, "SoffitAnchorCalculationsDataForMetric.xml");
                    }

                    if (File.Exists(path))
                    {
                        fileName = path;
                    }
                    else if (File.Exists(customPath))
                    {
                        fileName = customPath;
                    }

                    if (!string.IsNullOrWhiteSpace(fileName) && CheckVersion(fileName))
                    {
                        DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository serializeObject = new DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository();
                        MasterAnchorSizeForSODM = serializeObject.DecryptProfile<System.Collections.ObjectModel.ObservableCollection<BusinessObjects.BusinessObjects.AnchorData>>(fileName);
                        // The result depends on the loaded list: an empty file yields false even
                        // after a successful version check.
                        return LoadAnchorDataForSODMFromMasterData();
                    }
                }
                else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.TopOfDeckMember)
                {
                    // Same lookup pattern as the slab branch, but only the unit selects between
                    // the two TODM file names.
                    string fileName = string.Empty;
                    string path = string.Empty;
                    string customPath = "";
                    string appPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Pelratec Black and Mileno");

                    if (DALRONO.TORMEREX.Shared.Globals.Default.CurrentDesignUnit == (int)Shared.Constants.DesignUnits.Imperial)
                    {
                        path = System.IO.Path.Combine(DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder(), "TestData", "TODMAnchorCalculationsData.xml");
                        customPath = System.IO.Path.Combine(appPath, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, "TODMAnchorCalculationsData.xml");
                    }
                    else
                    {
                        path = System.IO.Path.Combine(DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder(), "TestData", "TODMAnchorCalculationsDataForMetric.xml");
                        customPath = System.IO.Path.Combine(appPath, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, "TODMAnchorCalculationsDataForMetric.xml");
                    }

                    if (File.Exists(path))
                    {
                        fileName = path;
                    }
                    else if (File.Exists(customPath))
                    {
                        fileName = customPath;
                    }

                    if (!string.IsNullOrWhiteSpace(fileName) && CheckVersion(fileName))
                    {
                        DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository serializeObject = new DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository();
                        AnchorSize = serializeObject.DecryptProfile<System.Collections.ObjectModel.ObservableCollection<BusinessObjects.BusinessObjects.AnchorData>>(fileName);
                        MechanicalResults = AnchorSize.Where(model => model.AnchorGroupId == 1).ToObservableCollection();
                        AdhesiveResults = AnchorSize.Where(model => model.AnchorGroupId == 2).ToObservableCollection();
                        CIPResults = AnchorSize.Where(model => model.AnchorGroupId == 3).ToObservableCollection();
                        SetEmbedmentEditable();
                        return true;
                    }
                }
                else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.BaseMounted)
                {
                    // These are the file names LoadBMEAnchorDatasets writes, so a base-mounted
                    // cache saved earlier with the same _version is picked up here.
                    string fileName = string.Empty;
                    string path = string.Empty;
                    string customPath = "";
                    string appPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Pelratec Black and Mileno");

                    if (DALRONO.TORMEREX.Shared.Globals.Default.CurrentDesignUnit == (int)Shared.Constants.DesignUnits.Imperial)
                    {
                        path = System.IO.Path.Combine(DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder(), "TestData", "BMECalculationsData.xml");
                        customPath = System.IO.Path.Combine(appPath, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, "BMECalculationsData.xml");
                    }
                    else
                    {
                        path = System.IO.Path.Combine(DALRONO.TORMEREX.Shared.Utilities.GetApplicationFolder(), "TestData", "BMECalculationsDataForMetric.xml");
                        customPath = System.IO.Path.Combine(appPath, DALRONO.TORMEREX.Shared.Globals.Default.AppSettingsFolder, "BMECalculationsDataForMetric.xml");
                    }

                    if (File.Exists(path))
                    {
                        fileName = path;
                    }
                    else if (File.Exists(customPath))
                    {
                        fileName = customPath;
                    }

                    if (!string.IsNullOrWhiteSpace(fileName) && CheckVersion(fileName))
                    {
                        DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository serializeObject = new DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML.Repository();
                        AnchorSize = serializeObject.DecryptProfile<System.Collections.ObjectModel.ObservableCollection<BusinessObjects.BusinessObjects.AnchorData>>(fileName);
                        MechanicalResults = AnchorSize.Where(model => model.AnchorGroupId == 1).ToObservableCollection();
                        AdhesiveResults = AnchorSize.Where(model => model.AnchorGroupId == 2).ToObservableCollection();
                        CIPResults = AnchorSize.Where(model => model.AnchorGroupId == 3).ToObservableCollection();
                        SetEmbedmentEditable();
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                // Failures from file access, XML parsing, version checking or decoding all end
                // here; the caller sees only false.
                Logging.Log.WriteLog("Error GetDataFromFile():" + e + Environment.NewLine);
                return false;
            }

            return false;
        }

        /// <summary>
        /// Builds the soffit view from the master list. Only groups 1 and 3 are used:
        /// MechanicalResults gets group 1, CIPResults gets group 3, and AnchorSize gets both,
        /// keeping their original order. AdhesiveResults is not touched. A null or empty master
        /// list returns false and changes nothing.
        /// </summary>
        private bool LoadAnchorDataForSODMFromMasterData()
        {
            if (MasterAnchorSizeForSODM != null && MasterAnchorSizeForSODM.Any())
            {
                MechanicalResults = MasterAnchorSizeForSODM.Where(model => model.AnchorGroupId == 1).ToObservableCollection();
                CIPResults = MasterAnchorSizeForSODM.Where(p => p.AnchorGroupId == 3).ToObservableCollection();
                AnchorSize = MasterAnchorSizeForSODM.Where(x => x.AnchorGroupId == 1 || x.AnchorGroupId == 3).ToObservableCollection();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills in mechanical-anchor properties for each model in the passed collection, which
        /// shadows the property of the same name. For each model, the lookup results are stored on
        /// the model as the full list. FilterMechPropertiesForSODM then picks one entry for
        /// MechanicalAdditionalProperties. The results pass through the instance fields
        /// additionalValues and additionalPropertiesForMechanicalAnchors, which are overwritten on
        /// every iteration.
        /// </summary>
        private void GetAdditionalValuesForMechanicalSoffit(
                System.Collections.ObjectModel.ObservableCollection<BusinessObjects.BusinessObjects.AnchorData> MechanicalResults, int CurrentDesignUnit)
        {
            try
            {
                foreach (BusinessObjects.BusinessObjects.AnchorData model in MechanicalResults)
                {
                    int af_id = model.AnchorFamilyId;
                    int g_id = model.AnchorGroupId;
                    int at_id = model.AnchorTypeId;
                    int m_id = model.MaterialID;
                    string AdSize = model.AnchorDisplaySize;
                    int ab_id = model.AnchorBrandId;
                    // double.Parse throws on a null or non-numeric Embedment; the exception ends
                    // the whole loop, so later models are left unfilled and the error is logged.
                    double Emb = double.Parse(model.Embedment);
                    additionalValues = DataAccess.LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchorsSODM(af_id, g_id, at_id, m_id, AdSize, CurrentDesignUnit, ab_id);
                    // An empty first table leaves this model's existing property values as they
                    // were.
                    if (additionalValues.Tables[0].Rows.Count != 0)
                    {
                        additionalPropertiesForMechanicalAnchors = DALRONO.TORMEREX.Shared.Utilities.ToObservableCollection<DALRONO.TORMEREX.BusinessLogic.Models.CBP.AnchorSizeAdditionalPropertiesForMechanicalAnchors>(additionalValues.Tables[0]);
                        model.MechanicalAdditionalPropertiesList = additionalPropertiesForMechanicalAnchors;
                        var anchorFUFilteredForSODM = FilterMechPropertiesForSODM(model);
                        // The single-property value is replaced only when the filter finds one, so
                        // a model with no match keeps its previous MechanicalAdditionalProperties.
                        if (anchorFUFilteredForSODM != null && anchorFUFilteredForSODM.MechanicalAdditionalProperties != null)
                        {
                            model.MechanicalAdditionalProperties = anchorFUFilteredForSODM.MechanicalAdditionalProperties;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logging.Log.WriteLog("Error at GetAdditionalValuesForMechanical():" + e + Environment.NewLine);
            }
        }

        /// <summary>
        /// Fills in cast-in-place properties for soffit anchors. Headed and Threaded families are
        /// skipped, and so are Deformed and Undeformed ones and anything outside group 3. For the
        /// rest, it keeps only rows sharing the first row's nominal embedment, groups them by
        /// soffit hole location, and adds them to the model's list. An exception stops the loop for
        /// all remaining models and is logged.
        /// </summary>
        private void GetAdditionalValuesForCIPSoffit(
                System.Collections.ObjectModel.ObservableCollection<BusinessObjects.BusinessObjects.AnchorData> CIPResults, int CurrentDesignUnit)
        {
            try
            {
                foreach (BusinessObjects.BusinessObjects.AnchorData model in CIPResults)
                {
                    int af_id = model.AnchorFamilyId;
                    int g_id = model.AnchorGroupId;
                    int at_id = model.AnchorTypeId;
                    int m_id = model.MaterialID;
                    string AdSize = model.AnchorDisplaySize;
                    int ab_id = model.AnchorBrandId;
                    double Emb = Convert.ToDouble(model.Embedment);
                    var BaseThickness = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.BaseMaterialThickness;


                    switch (af_id)
                    {
                        // These two families fall through to break, so their models get no CIP
                        // properties from this method.
                        case (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed:
                        case (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded:
                            break;

                        default:
                            // Because the two families above have already left the switch, this
                            // test further excludes Deformed and Undeformed and keeps only group 3
                            // anchors.
                            if (af_id != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed && af_id != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed && g_id == 3)
                            {
                                additionalValues = DataAccess.LoadLookupValues.LoadAdditionalPropertiesForCastInPlaceAnchorsSODMCalAll(af_id, g_id, at_id, m_id, AdSize, CurrentDesignUnit, 0);
                                if (additionalValues != null)
                                {
                                    additionalPropertiesForCIPAnchors = DALRONO.TORMEREX.Shared.Utilities.ToObservableCollection<BusinessObjects.BusinessObjects.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>(additionalValues.Tables[0]);
                                    // The soffit location list sets both which hole locations are
                                    // kept and the order in which their rows are added.
                                    LocationList = DALRONO.TORMEREX.BusinessLogic.Models.Location.GetLocations(DALRONO.TORMEREX.Shared.DesignPresets.SoffitOfDeckMember);

                                    // The reference embedment is the EmbedmentNominal of the first
                                    // returned row, and 0.0 if no rows came back. Only rows with
                                    // exactly that nominal value are kept. For example, rows with
                                    // nominal values 4, 4 and 6 keep the two rows at 4.
                                    var transverseCalc = 0.0;
                                    if (additionalPropertiesForCIPAnchors.Count > 0)
                                    {
                                        transverseCalc = additionalPropertiesForCIPAnchors[0].EmbedmentNominal;
                                    }
                                    // The list is reset for every matching model, so values from
                                    // an earlier run are discarded even when no row matches below.
                                    model.CIPAdditionalPropertiesList = new System.Collections.ObjectModel.ObservableCollection<BusinessObjects.BusinessObjects.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>();
                                    if (additionalPropertiesForCIPAnchors != null)
                                    {
                                        var filteredCIP = additionalPropertiesForCIPAnchors.Where(t => t.EmbedmentNominal == transverseCalc).ToList();
                                        foreach (var _location in LocationList)
                                        {
                                            System.Collections.ObjectModel.ObservableCollection<BusinessObjects.BusinessObjects.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> filteredCIPProperties = new System.Collections.ObjectModel.ObservableCollection<BusinessObjects.BusinessObjects.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>();
                                            // Convert.ToInt32 on the location's Value must
                                            // succeed; a non-numeric value throws and ends the
                                            // loop for all models.
                                            filteredCIPProperties = filteredCIP.Where(x => x.HoleLocationID == Convert.ToInt32(_location.Value)).ToList().ToObservableCollection();
                                            if (filteredCIPProperties.Count > 0)
                                            {
                                                foreach (var p in filteredCIPProperties)
                                                {
                                                    if (p != null)
                                                    {
                                                        // Each kept row is added in location order, and the
                                                        // model's scalar fields are overwritten each time.
                                                        // The final Hef, Hmin, Cmin, Smin, A_Hmin and
                                                        // DrillBitId therefore come from the last kept row
                                                        // of the last location that had one. For example,
                                                        // with rows r1 at location A and r2 at B, the list
                                                        // is r1 then r2, and the scalars come from r2.
                                                        additionalPropertyForCastInPlace = p;
                                                        model.CIPAdditionalPropertiesList.Add(additionalPropertyForCastInPlace);

                                                        model.Hef = additionalPropertyForCastInPlace.EmbedmentEffective;
                                                        model.Hmin = additionalPropertyForCastInPlace.Hmin;
                                                        model.Cmin = additionalPropertyForCastInPlace.Cmin;
                                                        model.Smin = additionalPropertyForCastInPlace.SminC;
                                                        // A_Hmin takes the same EmbedmentEffective value as
                                                        // Hef.
                                                        model.A_Hmin = additionalPropertyForCastInPlace.EmbedmentEffective;
                                                        model.DrillBitId = additionalPropertyForCastInPlace.DrillBitID;

                                                    }
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                Logging.Log.WriteLog("Error at GetAdditionalValuesForCIP():" + e + Environment.NewLine);
            }
        }

        /// <summary>
        /// For the selected preset, reads that preset's singleton business object into the matching
        /// copy field, then passes _anchorForce to the singleton's AssignVariablesForCalculation.
        /// The copy field is read before the call. A preset other than the four listed does
        /// nothing.
        /// </summary>
        private void ResetAnchorForce()
        {
            if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.RectangularSlab)
            {
                _rectangularSlabBusinessObjectCopy = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject;
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance.AssignVariablesForCalculation(_anchorForce);
            }
            else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.SoffitOfDeckMember)
            {
                _soffitOfDeckMemberBusinessObjectCopy = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject;
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance.AssignVariablesForCalculation(_anchorForce);
            }
            else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.TopOfDeckMember)
            {
                // Top of deck uses the rectangular slab singleton and its copy field, the same as
                // the rectangular slab branch.
                _rectangularSlabBusinessObjectCopy = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject;
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance.AssignVariablesForCalculation(_anchorForce);
            }
            else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.BaseMounted)
            {
                _baseMountedBusinessObjectCopy = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject;
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance.AssignVariablesForCalculation(_anchorForce);
            }
        }
    }
}
