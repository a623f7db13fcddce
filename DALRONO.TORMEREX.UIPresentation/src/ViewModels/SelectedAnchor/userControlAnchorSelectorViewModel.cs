/*
 * Feeds the anchor selector popup with three product lists (mechanical, chemical, cast-in-place)
 * plus a full list used to resolve picks. Each list is read from a per-type XML cache file under
 * the application folder or, when that file is absent, queried from the database and written to
 * the cache, with missing images filled in afterwards. Picking an item in any list closes the
 * popup, maps the pick to the matching Anchors entry through SelectedAnchor, and reloads the other
 * lists. SelectedAnchor pushes the result into five PIR business-object singletons and broadcasts
 * it through Messenger.
 */
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.SelectedAnchor
{
    public class userControlAnchorSelectorViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        private bool _isPopUpOpen;

        #region Constructors
        public userControlAnchorSelectorViewModel()
        {
            // Each load may query the database and write a cache file when that file is absent, so
            // construction does the slow work up front.
            _anchors = LoadProducts(AnchorTypes.All);
            _mechanicalAnchors = LoadProducts(AnchorTypes.MechanicalAnchors);
            // ChemicalAnchors starts as the same collection instance as Anchors, both from
            // AnchorTypes.All; a mechanical or cast-in-place pick later replaces it with a
            // separate load of the same type.
            _chemicalAnchors = _anchors;
            _castInPlaceAnchors = LoadProducts(AnchorTypes.CastInPlaceAnchors);
            LoadCommands();
        }
        #endregion Constructors

        #region Commands

        public ICommand OpenPopUpCommand { get; set; }
        public ICommand CloseButtonCommand { get; set; }

        private void LoadCommands()
        {
            OpenPopUpCommand = new CustomCommand(
                SetIsOpenPopUp,
                CanOpenPoup);
            CloseButtonCommand = new CustomCommand(
                OnCloseButtonClick,
                CanClose);
        }

        private bool CanClose(object obj)
        {
            return true;
        }

        private void OnCloseButtonClick(object obj)
        {
            // Both commands flip the popup state rather than forcing it closed; the selection
            // setters set it to false directly.
            IsPopUpOpen = !IsPopUpOpen;
        }

        private bool CanOpenPoup(object obj)
        {
            return true;
        }

        private void SetIsOpenPopUp(object obj)
        {
            IsPopUpOpen = !IsPopUpOpen;
        }
        #endregion

        #region Properties
        public bool IsPopUpOpen
        {
            get
            {
                return _isPopUpOpen;
            }
            set
            {
                _isPopUpOpen = value;
                RaisePropertyChanged("IsPopUpOpen");
            }
        }
        /// <summary>
        /// Full list from AnchorTypes.All; SelectedAnchor resolves every incoming pick against it
        /// by AnchorFamilyID.
        /// </summary>
        private ObservableCollection<AnchorModel> _anchors;

        public ObservableCollection<AnchorModel> Anchors
        {
            get
            {
                return _anchors;
            }
            set
            {
                _anchors = value;
                RaisePropertyChanged("Anchors");
            }
        }

        private ObservableCollection<AnchorModel> _mechanicalAnchors;

        public ObservableCollection<AnchorModel> MechanicalAnchors
        {
            get
            {
                return _mechanicalAnchors;
            }
            set
            {
                _mechanicalAnchors = value;
                RaisePropertyChanged("MechanicalAnchors");
            }
        }

        private ObservableCollection<AnchorModel> _chemicalAnchors;

        public ObservableCollection<AnchorModel> ChemicalAnchors
        {
            get
            {
                return _chemicalAnchors;
            }
            set
            {
                _chemicalAnchors = value;
                RaisePropertyChanged("ChemicalAnchors");
            }
        }

        private ObservableCollection<AnchorModel> _castInPlaceAnchors;

        public ObservableCollection<AnchorModel> CastInPlaceAnchors
        {
            get
            {
                return _castInPlaceAnchors;
            }
            set
            {
                _castInPlaceAnchors = value;
                RaisePropertyChanged("CastInPlaceAnchors");
            }
        }

        private int _selectedIndexMechanical;

        public int SelectedIndexMechanical
        {
            get
            {
                return _selectedIndexMechanical;
            }
            set
            {
                _selectedIndexMechanical = value;
                RaisePropertyChanged("SelectedIndexMechanical");
            }
        }

        private int _selectedIndexChemical;

        public int SelectedIndexChemical
        {
            get
            {
                return _selectedIndexChemical;
            }
            set
            {
                _selectedIndexChemical = value;
                RaisePropertyChanged("SelectedIndexChemical");
            }
        }

        private int _selectedIndexCastInPlace;

        public int SelectedIndexCastInPlace
        {
            get
            {
                return _selectedIndexCastInPlace;
            }
            set
            {
                _selectedIndexCastInPlace = value;
                RaisePropertyChanged("SelectedIndexCastInPlace");
            }
        }

        private AnchorModel _selectedAnchor;

        public AnchorModel SelectedAnchor
        {
            get
            {
                return _selectedAnchor;
            }
            set
            {
                if (value != null)
                {
                    // The incoming anchor is swapped for the Anchors entry with the same
                    // AnchorFamilyID, so all consumers share that instance; if no entry matches,
                    // the value becomes null and null is what gets stored, pushed and sent.
                    value = Anchors.FirstOrDefault(t => t.AnchorFamilyID == value.AnchorFamilyID);
                }

                _selectedAnchor = value;
                RaisePropertyChanged("SelectedAnchor");
                // The same resolved value goes to the LapSplice, ShearDowels, SpecialMomentFrame,
                // SpecialStructuralWall and StarterBar business objects, keeping all five PIR
                // calculations on one anchor.
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedAnchor = value;
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedAnchor = value;
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedAnchor = value;
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedAnchor = value;
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.SelectedAnchor = value;

                // Sent after the five business objects are updated, so AnchorModel listeners such
                // as the insert selector run against already-updated objects.
                Messenger.Default.Send<AnchorModel>(SelectedAnchor);
            }
        }

        private AnchorModel _selectedMechanicalAnchor;

        public AnchorModel SelectedMechanicalAnchor
        {
            get
            {
                return _selectedMechanicalAnchor;
            }
            set
            {
                // Equal reassignments are ignored, so re-selecting the current item neither closes
                // the popup nor reloads the lists.
                if (_selectedMechanicalAnchor != value)
                {
                    _selectedMechanicalAnchor = value;
                    RaisePropertyChanged("SelectedMechanicalAnchor");

                    IsPopUpOpen = false;

                    if (value != null)
                    {
                        // Routing through SelectedAnchor resolves and pushes the pick; the
                        // chemical and cast-in-place lists then get new collection instances.
                        this.SelectedAnchor = SelectedMechanicalAnchor;
                        ChemicalAnchors = LoadProducts(AnchorTypes.All);
                        CastInPlaceAnchors = LoadProducts(AnchorTypes.CastInPlaceAnchors);
                    }

                    if (value == null)
                    {
                        // Clearing the mechanical pick writes the other two index fields to -1
                        // directly, without raising PropertyChanged for them.
                        _selectedIndexCastInPlace = -1;
                        _selectedIndexChemical = -1;
                    }

                    // Sent even when the value is null; on a non-null pick this is a second
                    // AnchorModel message after the one from SelectedAnchor, and it carries the
                    // mechanical item as picked rather than the resolved Anchors entry.
                    Messenger.Default.Send<AnchorModel>(SelectedMechanicalAnchor);
                    // CustomMessage carries the same mechanical item for listeners of that message
                    // type.
                    Messenger.Default.Send<UIPresentation.Messages.CustomMessage>(new UIPresentation.Messages.CustomMessage() { SelectedAnchor = SelectedMechanicalAnchor });
                }
            }
        }

        private AnchorModel _selectedChemicalAnchor;

        public AnchorModel SelectedChemicalAnchor
        {
            get
            {
                return _selectedChemicalAnchor;
            }
            set
            {
                if (_selectedChemicalAnchor != value)
                {
                    _selectedChemicalAnchor = value;
                    RaisePropertyChanged("SelectedChemicalAnchor");

                    IsPopUpOpen = false;

                    // Unlike the mechanical setter, a null pick here sends no message and leaves
                    // the index fields alone; a non-null pick reloads the mechanical and
                    // cast-in-place lists.
                    if (value != null)
                    {
                        this.SelectedAnchor = SelectedChemicalAnchor;
                        MechanicalAnchors = LoadProducts(AnchorTypes.MechanicalAnchors);
                        CastInPlaceAnchors = LoadProducts(AnchorTypes.CastInPlaceAnchors);
                    }
                }
            }
        }

        private AnchorModel _selectedCastInPlaceAnchor;

        public AnchorModel SelectedCastInPlaceAnchor
        {
            get
            {
                return _selectedCastInPlaceAnchor;
            }
            set
            {
                if (_selectedCastInPlaceAnchor != value)
                {
                    _selectedCastInPlaceAnchor = value;
                    RaisePropertyChanged("SelectedCastInPlaceAnchor");

                    IsPopUpOpen = false;

                    // A non-null pick reloads the mechanical list and the chemical list, the
                    // latter again from AnchorTypes.All.
                    if (value != null)
                    {
                        this.SelectedAnchor = SelectedCastInPlaceAnchor;
                        MechanicalAnchors = LoadProducts(AnchorTypes.MechanicalAnchors);
                        ChemicalAnchors = LoadProducts(AnchorTypes.All);
                    }
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Load the anchors which will be shown in the Anchor combobox.
        /// </summary>
        /// <returns>ObservableCollection<AnchorModel></returns>
        private ObservableCollection<AnchorModel> LoadProducts(Shared.AnchorTypes anchorType)
        {
            // Starts empty, so a null database result or an early exception still yields an empty
            // collection rather than null.
            var anchors = new ObservableCollection<AnchorModel>();
            try
            {
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();

                // Example: AnchorTypes.MechanicalAnchors maps to <application
                // folder>\TestData\Anchors\PIRAnchors_MechanicalAnchors.xml, one cache file per
                // enum name.
                var anchorCacheFile = Path.Combine(Utilities.GetApplicationFolder(), "TestData", "Anchors", "PIRAnchors_" + anchorType.ToString() + ".xml");
                // Cache miss: query the database, convert its first table and write the cache;
                // nothing is written when the query returns null.
                if (!File.Exists(anchorCacheFile))
                {
                    var result = LoadLookupValues.GetAnchorsForPIRAnchorSelector(anchorType);
                    if (result != null)
                    {
                        // With the settings folder set to "PDA" the DataSet passes through a
                        // helper filter before conversion, so the saved cache holds the filtered
                        // rows.
                        if (Globals.Default.AppSettingsFolder == "PDA")
                        {
                            result = DALRONO.TORMEREX.DataAccess.Helper.Utility.ProductsWithoutHilti(result);
                        }

                        anchors = result.Tables[0].ToObservableCollection<AnchorModel>();
                        new Repository().Save(anchors, anchorCacheFile);
                    }
                }
                else
                {
                    // Cache hit: the file is read through DecryptProfile and entries whose
                    // AnchorBrandName equals a fixed brand string are dropped, on this path
                    // regardless of the settings folder.
                    anchors = new Repository().DecryptProfile<ObservableCollection<AnchorModel>>(anchorCacheFile).Where(t => t.AnchorBrandName != "Hilti®").ToObservableCollection();
                }

                //Loading Image from the DB
                if (anchors != null)
                {
                    // Entries without image bytes get them from LoadImage; this runs on both the
                    // cache and database paths, after the cache has been written.
                    foreach (var anchor in anchors)
                    {
                        if (anchor.Image == null)
                        {
                            anchor.Image = LoadImage(anchor.ImageID);
                        }
                    }
                }

                stopwatch.Stop();
                // Timing is logged only when loading completes without an exception.
                Log.WriteLog("Perf - PIR Anchors loaded in " + stopwatch.ElapsedMilliseconds + " ms", LogType.informational);
            }
            catch (Exception ex)
            {
                // The exception is logged by message only and the collection built so far is
                // returned, possibly with some images still unset.
                Log.WriteLog("Error where getting the data. " + ex.Message, LogType.error);
            }

            return anchors;
        }

        /// <summary>
        /// Returns the image stored under imageID in tableName, or, when that lookup yields null, a
        /// bundled PNG re-encoded as JPEG bytes.
        /// </summary>
        private byte[] LoadImage(int imageID, string tableName = "Image")
        {
            byte[] bb = null;

            byte[] image = LoadLookupValues.LoadImageOnImageId(imageID, tableName);
            if (image != null)
            {
                return image;
            }

            // Image.FromFile throws if the fallback file is missing; called from LoadProducts,
            // that lands in its catch and stops image filling for the remaining anchors.
            System.Drawing.Image img = System.Drawing.Image.FromFile(Utilities.GetApplicationFolder() + "\\\\Images\\\\AnchorGallery\\\\ChemicalAnchor.png");
            using (var ms = new MemoryStream())
            {
                // The image is written as JPEG into a memory stream and the buffer is copied out
                // as the result.
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                bb = ms.ToArray();
            }


            return bb;
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so code outside this class can raise change notifications for its properties.
        /// </summary>
        public void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
