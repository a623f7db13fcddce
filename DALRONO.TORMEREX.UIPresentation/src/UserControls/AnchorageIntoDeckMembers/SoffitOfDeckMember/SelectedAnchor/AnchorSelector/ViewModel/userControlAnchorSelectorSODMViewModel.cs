/*
 * Drives a picker in which the user chooses an anchor family from mechanical, chemical or
 * cast-in-place lists, then a material and a size, and copies each choice into the shared
 * SoffitOfDeckMember business object when that design preset is active. Choices cascade through
 * property setters: SelectedAnchor loads materials, SelectedAnchorMaterial loads sizes, and
 * SelectedAnchorSize broadcasts its connection style and loads additional properties. A node
 * chosen in the anchor tree sets _isSetActiveFromAnchorTree and ActiveAnchor for one synchronous
 * pass, so each setter matches that node instead of taking the first item. Messenger handlers
 * write the chosen additional properties back and rerun CalculateSODM.
 */
using BusinessObjects.BusinessObjects;
using CustomControls;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.Messages.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.DataAccess;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Image = System.Drawing.Image;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.AnchorSelector.ViewModel
{
    /// <summary>
    /// View model whose setters call each other, so a single assignment to SelectedAnchor can set
    /// materials, sizes, the selected size and several messages before it returns; keep that chain
    /// in mind before adding work to any setter.
    /// </summary>
    internal class userControlAnchorSelectorSODMViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Group IDs compared with AnchorGroupId on families, sizes and anchor-tree nodes; they
        /// decide which per-group list a family lands in and which loading branch each setter
        /// takes.
        /// </summary>
        private const int MechanicalGroupId = 1;
        private const int ChemicalGroupId = 2;
        private const int CastInPlaceGroupId = 3;
        /// <summary>
        /// Connection style ID that, for a mechanical anchor-tree node, makes material matching in
        /// the AnchorMaterials setter also compare MaterialID.
        /// </summary>
        private const int ThroughFixtureConnectionStyleId = 2;

        /// <summary>
        /// Set to true by LoadedCommand once the view reports it has loaded; this class only ever
        /// sets it to true.
        /// </summary>
        public bool _IsUserControlLoaded { get; set; }
        /// <summary>
        /// True only while OnSelectedAnchorSizeFromAnchorTree runs; the AnchorMaterials,
        /// AnchorSizes and SelectedAnchorSize setters read it to pick the entries matching
        /// ActiveAnchor rather than the first entry.
        /// </summary>
        public bool _isSetActiveFromAnchorTree { get; set; }
        /// <summary>
        /// Anchor-tree node being applied; it is non-null only during
        /// OnSelectedAnchorSizeFromAnchorTree, and the setters dereference it whenever the flag
        /// above is true, so the two must be set and cleared together.
        /// </summary>
        public DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree.AnchorSize ActiveAnchor { get; set; }

        #region Constructor

        /// <summary>
        /// Order matters here: Anchors must exist before SelectedAnchor is assigned, because the
        /// setter looks the family up in Anchors and then runs the whole material and size cascade
        /// before the per-group lists, commands and message handlers are set up.
        /// </summary>
        public userControlAnchorSelectorSODMViewModel()
        {
            // Default drilling method with Value 1; it is stored only and is not passed to any
            // loader in this class.
            SelectedMethod = new DALRONO.TORMEREX.BusinessLogic.Models.Method()
            {
                Value = 1,
                Name = "Hammer Drilled"
            };
            // Loads every family for the current base material; on a load failure an empty
            // collection comes back, FirstOrDefault yields null and the null selection clears
            // materials without loading sizes.
            Anchors = LoadProductsSODM(AnchorTypes.All);
            SelectedAnchor = Anchors.FirstOrDefault();

            // Mechanical and cast-in-place lists are filtered from Anchors by group ID; the
            // chemical list is left empty by this class.
            MechanicalAnchors = Anchors.Where(anchor => anchor.AnchorGroupId == MechanicalGroupId).ToObservableCollection();
            CastInPlaceAnchors = Anchors.Where(anchor => anchor.AnchorGroupId == CastInPlaceGroupId).ToObservableCollection();
            ChemicalAnchors = new ObservableCollection<AnchorFamily>();
            // Pop-up commands first, then message handlers, then the loaded command; none of them
            // depends on another, but all run after the initial selection cascade.
            LoadCommands();
            InitializeMessanger();
            InitializeCommands();
        }
        #endregion Constructor

        #region LoadedCommand

        public System.Windows.Input.ICommand LoadedCommand { get; set; }

        /// <summary>
        /// Creates the command the view runs when it has loaded.
        /// </summary>
        private void InitializeCommands()
        {
            LoadedCommand = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
        }

        /// <summary>
        /// The loaded command can always run.
        /// </summary>
        private bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// Only records that the view has loaded; nothing else is triggered.
        /// </summary>
        private void OnUserControlLoaded(object obj)
        {
            _IsUserControlLoaded = true;
        }
        #endregion LoadedCommand

        #region NotificationHandler
        /// <summary>
        /// Each message name is unregistered under its token just before it is registered again
        /// with this instance's handler, so every Unregister and Register pair must keep the same
        /// name and token.
        /// </summary>
        private void InitializeMessanger()
        {
            Messenger.Default.Unregister("SelectedAdditionalPropertyForMechanicalAnchorSODM", "SelectedHnom");
            // A chosen mechanical additional property, sent under token "SelectedHnom", is handled
            // by OnSelectedAdditionalPropertyForMechanicalAnchorReceivedSODM.
            Messenger.Default.Register<AnchorSizeAdditionalPropertiesForMechanicalAnchors>("SelectedAdditionalPropertyForMechanicalAnchorSODM", OnSelectedAdditionalPropertyForMechanicalAnchorReceivedSODM, "SelectedHnom");

            Messenger.Default.Unregister("SelectedAdditionalPropertyForCastInPlaceAnchor", "SelectedHnom");
            // A chosen cast-in-place additional property arrives under the same "SelectedHnom"
            // token but a different message name.
            Messenger.Default.Register<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>("SelectedAdditionalPropertyForCastInPlaceAnchor", OnSelectedAdditionalPropertyForCastInPlaceAnchorReceived, "SelectedHnom");

            Messenger.Default.Unregister("SelectedAnchorSizeFromAnchorTree", "SelectedAnchorSizeFromAnchorTree");
            // A size picked in the anchor tree is applied through
            // OnSelectedAnchorSizeFromAnchorTree.
            Messenger.Default.Register<DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree.AnchorSize>("SelectedAnchorSizeFromAnchorTree", OnSelectedAnchorSizeFromAnchorTree, "SelectedAnchorSizeFromAnchorTree");

            // Used to initiate selecting the first node dynamically by HNom.
            Messenger.Default.Unregister("TriggerDummySelectedHNomForSelectingAdditionalProperties", "TriggerDummySelectedHNom");
            // The bool payload of this trigger is ignored; receipt alone reloads additional
            // properties for the current selection.
            Messenger.Default.Register<bool>("TriggerDummySelectedHNomForSelectingAdditionalProperties", OnDummySelectedHNomReceived, "TriggerDummySelectedHNom");
        }

        /// <summary>
        /// Expects SelectedAnchor and SelectedAnchorSize to be set, since LoadAdditionalProperties
        /// dereferences both.
        /// </summary>
        private void OnDummySelectedHNomReceived(bool obj)
        {
            LoadAdditionalProperties();
        }

        /// <summary>
        /// Applies an anchor-tree node: with the flag set, assigning SelectedAnchor runs the
        /// material, size and additional-property cascade synchronously, and each step matches the
        /// node's IDs. The finally block clears the flag and ActiveAnchor even when an exception is
        /// logged, so later user choices fall back to first-item defaults.
        /// </summary>
        private void OnSelectedAnchorSizeFromAnchorTree(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree.AnchorSize obj)
        {
            try
            {
                _isSetActiveFromAnchorTree = true;
                ActiveAnchor = obj;

                // Matches on family, group and type IDs together; the selection changes only when
                // exactly one family matches, so zero matches or two families sharing all three
                // IDs leave the current selection as it was.
                List<AnchorFamily> selectedAnchor = Anchors.Where(a => a.AnchorFamilyID == obj.AnchorFamilyId && a.AnchorGroupId == obj.AnchorGroupId && a.AnchorTypeID == obj.AnchorTypeId).ToList();
                if (selectedAnchor != null && selectedAnchor.Count == 1)
                {
                    SelectedAnchor = selectedAnchor[0];
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the user sees no message here.
                Log.WriteLog("Error when set Active Anchor Received. " + ex.ToString(), LogType.Error);
            }
            finally
            {
                // Clearing in finally keeps a failed pass from leaving the setters in anchor-tree
                // matching mode.
                _isSetActiveFromAnchorTree = false;
                ActiveAnchor = null;
            }
        }

        /// <summary>
        /// Stores the chosen cast-in-place property on the current size, which must not be null,
        /// and for the soffit preset also on the business object's size before recalculating.
        /// </summary>
        private void OnSelectedAdditionalPropertyForCastInPlaceAnchorReceived(AnchorSizeAdditionalPropertiesForCastInPlaceAnchors obj)
        {
            SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = obj;

            if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
            {
                // SODM
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = obj;
                // Recalculation is started with null for both arguments.
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance.CalculateSODM(null, null);
            }
        }

        /// <summary>
        /// Same flow as the cast-in-place handler but for mechanical additional properties: store
        /// on the current size, then for the soffit preset copy to the business object and
        /// recalculate.
        /// </summary>
        private void OnSelectedAdditionalPropertyForMechanicalAnchorReceivedSODM(AnchorSizeAdditionalPropertiesForMechanicalAnchors obj)
        {
            SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = obj;

            if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
            {
                //SODM
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = obj;
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance.CalculateSODM(null, null);
            }
        }

        /// <summary>
        /// Replaces SelectedMethod and then reloads families and rebuilds the mechanical and
        /// cast-in-place lists exactly as the constructor does; ChemicalAnchors keeps its current
        /// collection.
        /// </summary>
        private void OnSelectedMethodReceived(DALRONO.TORMEREX.BusinessLogic.Models.Method obj)
        {
            SelectedMethod = obj;

            Anchors = LoadProductsSODM(AnchorTypes.All);
            SelectedAnchor = Anchors.FirstOrDefault();

            MechanicalAnchors = Anchors.Where(anchor => anchor.AnchorGroupId == MechanicalGroupId).ToObservableCollection();
            CastInPlaceAnchors = Anchors.Where(anchor => anchor.AnchorGroupId == CastInPlaceGroupId).ToObservableCollection();

        }
        #endregion NotificationHandler

        #region Commands for Template Selection
        /// <summary>
        /// Both commands below toggle IsPopUpOpen.
        /// </summary>
        public System.Windows.Input.ICommand OpenPopUpCommand { get; set; }
        public System.Windows.Input.ICommand CloseButtonCommand { get; set; }

        private void LoadCommands()
        {
            // Both commands can always run.
            OpenPopUpCommand = new CustomCommand(SetIsOpenPopUp, CanOpenPoup);
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
        }

        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// Toggles the pop-up, the same action as the open command.
        /// </summary>
        private void OnCloseButtonClick(object obj)
        {
            IsPopUpOpen = !IsPopUpOpen;
        }

        private bool CanOpenPoup(object obj)
        {
            return true;
        }

        /// <summary>
        /// Toggles the pop-up; choosing a family in any group also sets it false.
        /// </summary>
        private void SetIsOpenPopUp(object obj)
        {
            IsPopUpOpen = !IsPopUpOpen;
        }

        private bool _isPopUpOpen;
        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        public bool IsPopUpOpen
        {
            get { return _isPopUpOpen; }
            set
            {
                _isPopUpOpen = value;

                RaisePropertyChanged(nameof(IsPopUpOpen));
            }
        }

        /// <summary>
        /// Plain auto-property; changes to it are not announced to the view.
        /// </summary>
        public DALRONO.TORMEREX.BusinessLogic.Models.Method SelectedMethod { get; set; }

        private ObservableCollection<AnchorFamily> _anchors;
        /// <summary>
        /// Master family list for the current base material; SelectedAnchor resolves every incoming
        /// family against it, and the per-group lists are filtered from it.
        /// </summary>
        public ObservableCollection<AnchorFamily> Anchors
        {
            get { return _anchors; }
            set
            {
                _anchors = value;
                RaisePropertyChanged(nameof(Anchors));
            }
        }

        private ObservableCollection<AnchorFamily> _mechanicalAnchors;
        /// <summary>
        /// Families with the mechanical group ID, rebuilt as a new collection whenever a
        /// cast-in-place family is chosen.
        /// </summary>
        public ObservableCollection<AnchorFamily> MechanicalAnchors
        {
            get { return _mechanicalAnchors; }
            set
            {
                _mechanicalAnchors = value;
                RaisePropertyChanged(nameof(MechanicalAnchors));
            }
        }

        private ObservableCollection<AnchorFamily> _chemicalAnchors;
        /// <summary>
        /// Chemical families; this class only ever assigns an empty collection here.
        /// </summary>
        public ObservableCollection<AnchorFamily> ChemicalAnchors
        {
            get { return _chemicalAnchors; }
            set
            {
                _chemicalAnchors = value;
                RaisePropertyChanged(nameof(ChemicalAnchors));
            }
        }

        private ObservableCollection<AnchorFamily> _castInPlaceAnchors;
        /// <summary>
        /// Families with the cast-in-place group ID, rebuilt as a new collection whenever a
        /// mechanical or chemical family is chosen.
        /// </summary>
        public ObservableCollection<AnchorFamily> CastInPlaceAnchors
        {
            get { return _castInPlaceAnchors; }
            set
            {
                _castInPlaceAnchors = value;
                RaisePropertyChanged(nameof(CastInPlaceAnchors));
            }
        }

        private int _selectedIndexMechanical;
        /// <summary>
        /// Selected index properties only store and announce values; SelectedMechanicalAnchor
        /// writes -1 into the chemical and cast-in-place backing fields directly, which raises no
        /// notification.
        /// </summary>
        public int SelectedIndexMechanical
        {
            get { return _selectedIndexMechanical; }
            set
            {
                _selectedIndexMechanical = value;
                RaisePropertyChanged(nameof(SelectedIndexMechanical));
            }
        }


        private int _selectedIndexChemical;
        public int SelectedIndexChemical
        {
            get { return _selectedIndexChemical; }
            set
            {
                _selectedIndexChemical = value;
                RaisePropertyChanged(nameof(SelectedIndexChemical));
            }
        }

        private int _selectedIndexCastInPlace;
        public int SelectedIndexCastInPlace
        {
            get { return _selectedIndexCastInPlace; }
            set
            {
                _selectedIndexCastInPlace = value;
                RaisePropertyChanged(nameof(SelectedIndexCastInPlace));
            }
        }

        private AnchorFamily _selectedAnchor;
        /// <summary>
        /// Central step of the selection cascade: resolve the family, clear the other groups'
        /// selections, push the family to the business object, then set combo visibility, materials
        /// and sizes in that order.
        /// </summary>
        public AnchorFamily SelectedAnchor
        {
            get { return _selectedAnchor; }
            set
            {
                // A null value skips the lookup, matches no group case below, and makes
                // LoadAnchorMaterials set AnchorMaterials to null, which clears
                // SelectedAnchorMaterial.
                if (value != null)
                {
                    // Replaces the incoming object with the Anchors entry sharing its
                    // AnchorFamilyID; for example a family with ID 5 taken from a list built
                    // before a reload maps to the current ID-5 entry. The lookup uses the family
                    // ID alone, and a family not found in Anchors becomes null.
                    value = Anchors.FirstOrDefault(t => t.AnchorFamilyID == value.AnchorFamilyID);
                }
                _selectedAnchor = value;
                RaisePropertyChanged(nameof(SelectedAnchor));

                // Reset other selected texts to default
                switch (value?.AnchorGroupId)
                {
                    case MechanicalGroupId:
                        SelectedChemicalAnchor = null;
                        SelectedCastInPlaceAnchor = null;
                        break;
                    case ChemicalGroupId:
                        SelectedMechanicalAnchor = null;
                        SelectedCastInPlaceAnchor = null;
                        break;
                    case CastInPlaceGroupId:
                        SelectedMechanicalAnchor = null;
                        SelectedChemicalAnchor = null;
                        break;
                }

                // The business object is only updated for the soffit-of-deck-member preset; other
                // presets keep the selection in this view model alone.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor = value;
                }

                // LoadAnchorMaterials assigns AnchorMaterials, whose setter picks a material,
                // whose setter in turn loads sizes; LoadAnchorSizes runs last and only clears
                // sizes for the four listed cast-in-place families.
                SetComboBoxVisibility();
                LoadAnchorMaterials();
                LoadAnchorSizes();
            }
        }

        /// <summary>
        /// Loads materials for any selected family except the four listed cast-in-place families;
        /// those and a null selection get null, which also sets SelectedAnchorMaterial to null.
        /// </summary>
        private void LoadAnchorMaterials()
        {
            if (SelectedAnchor != null && ((SelectedAnchor.AnchorGroupId == CastInPlaceGroupId
                && !(SelectedAnchor.AnchorFamilyID == 20 //AC (PDA and PTD)
                || SelectedAnchor.AnchorFamilyID == 36 // ASL (PTD)
                || SelectedAnchor.AnchorFamilyID == 37 // AEW (PTD)
                || SelectedAnchor.AnchorFamilyID == 38) // SAS (PTD)
                ) || SelectedAnchor.AnchorGroupId != CastInPlaceGroupId))
            {
                AnchorMaterials = LoadAnchorMaterialsSODM(SelectedAnchor);
            }
            else
            {
                AnchorMaterials = null;
            }
        }

        /// <summary>
        /// Only clears sizes for the four listed cast-in-place families; sizes for other families
        /// are loaded by the SelectedAnchorMaterial setter, and a null AnchorSizes also sets
        /// SelectedAnchorSize to null.
        /// </summary>
        private void LoadAnchorSizes()
        {
            if (SelectedAnchor?.AnchorGroupId == CastInPlaceGroupId)
            {
                if (SelectedAnchor.AnchorFamilyID == 20 //AC (PDA and PTD)
                    || SelectedAnchor.AnchorFamilyID == 36 // ASL (PTD)
                    || SelectedAnchor.AnchorFamilyID == 37 // AEW (PTD)
                    || SelectedAnchor.AnchorFamilyID == 38) // SAS (PTD)
                {
                    AnchorSizes = null;
                }
            }
        }

        /// <summary>
        /// Visibility rules: the four listed cast-in-place families hide both combos, chemical
        /// families show only materials, every other group shows both; a null selection leaves both
        /// flags as they were.
        /// </summary>
        private void SetComboBoxVisibility()
        {
            if (SelectedAnchor != null)
            {
                if (SelectedAnchor.AnchorGroupId == CastInPlaceGroupId)
                {
                    if (SelectedAnchor.AnchorFamilyID == 20 //AC (PDA and PTD)
                        || SelectedAnchor.AnchorFamilyID == 36 // ASL (PTD)
                        || SelectedAnchor.AnchorFamilyID == 37 // AEW (PTD)
                        || SelectedAnchor.AnchorFamilyID == 38) // SAS (PTD)
                    {
                        IsComboBoxAnchorSizeVisible = false;
                        IsComboBoxAnchorAnchorMaterialVisible = false;
                        return;
                    }
                }
                if (SelectedAnchor.AnchorGroupId != ChemicalGroupId)
                {
                    IsComboBoxAnchorSizeVisible = true;
                    IsComboBoxAnchorAnchorMaterialVisible = true;
                }
                else
                {
                    IsComboBoxAnchorSizeVisible = false;
                    IsComboBoxAnchorAnchorMaterialVisible = true;
                }
            }
        }

        private AnchorMaterial _selectedAnchorMaterial;
        /// <summary>
        /// Setting a material reloads sizes, and the AnchorSizes setter then picks a size,
        /// continuing the cascade.
        /// </summary>
        public AnchorMaterial SelectedAnchorMaterial
        {
            get { return _selectedAnchorMaterial; }
            set
            {
                // The comparison only guards the field write; the change notification and
                // business-object update below run for every assignment.
                if (value != _selectedAnchorMaterial)
                {
                    _selectedAnchorMaterial = value;

                }
                RaisePropertyChanged(nameof(SelectedAnchorMaterial));
                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorMaterial = value;
                }
                // Sizes are reloaded for mechanical families and for cast-in-place families
                // outside the four listed ones; for chemical families AnchorSizes is left as it
                // was.
                if (SelectedAnchor?.AnchorGroupId == MechanicalGroupId)
                {
                    AnchorSizes = LoadAnchorSizesSODM(SelectedAnchor, SelectedAnchorMaterial);
                }
                else
                {
                    if (SelectedAnchor?.AnchorGroupId == CastInPlaceGroupId
                        && (SelectedAnchor.AnchorFamilyID != 20 //AC (PDA and PTD)
                        && SelectedAnchor.AnchorFamilyID != 36 // ASL (PTD)
                        && SelectedAnchor.AnchorFamilyID != 37 // AEW (PTD)
                        && SelectedAnchor.AnchorFamilyID != 38)) // SAS (PTD)
                    {
                        AnchorSizes = LoadAnchorSizesSODM(SelectedAnchor, SelectedAnchorMaterial);
                    }
                }
            }
        }

        private bool _isComboBoxAnchorSizeVisible;
        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        public bool IsComboBoxAnchorSizeVisible
        {
            get { return _isComboBoxAnchorSizeVisible; }
            set
            {
                if (value != _isComboBoxAnchorSizeVisible)
                {
                    _isComboBoxAnchorSizeVisible = value;
                }
                RaisePropertyChanged(nameof(IsComboBoxAnchorSizeVisible));
            }
        }
        private bool _isComboBoxAnchorAnchorMaterialVisible;
        /// <summary>
        /// Written by SetComboBoxVisibility together with IsComboBoxAnchorSizeVisible.
        /// </summary>
        public bool IsComboBoxAnchorAnchorMaterialVisible
        {
            get { return _isComboBoxAnchorAnchorMaterialVisible; }
            set
            {
                _isComboBoxAnchorAnchorMaterialVisible = value;
                RaisePropertyChanged(nameof(IsComboBoxAnchorAnchorMaterialVisible));
            }
        }


        private ObservableCollection<AnchorMaterial> _anchorMaterials;
        /// <summary>
        /// Assigning a list also chooses SelectedAnchorMaterial: null or empty clears it, an
        /// ordinary assignment takes the first entry, and during an anchor-tree pass the entry
        /// matching ActiveAnchor is taken.
        /// </summary>
        public ObservableCollection<AnchorMaterial> AnchorMaterials
        {
            get { return _anchorMaterials; }
            set
            {
                if (value != _anchorMaterials)
                {
                    _anchorMaterials = value;
                }
                RaisePropertyChanged(nameof(AnchorMaterials));

                if (AnchorMaterials != null && AnchorMaterials.Count > 0)
                {
                    if (_isSetActiveFromAnchorTree)
                    {
                        // Chemical nodes match on family and type ID only; no match leaves the
                        // material null.
                        if (ActiveAnchor.AnchorGroupId == ChemicalGroupId)
                        {
                            SelectedAnchorMaterial = AnchorMaterials.Where(x => x.AnchorFamilyID == ActiveAnchor.AnchorFamilyId
                                        && x.AnchorTypeId == ActiveAnchor.AnchorTypeId
                                        )?.FirstOrDefault();
                        }
                        else if (ActiveAnchor.AnchorGroupId == MechanicalGroupId && ActiveAnchor.ConnectionStyleId == ThroughFixtureConnectionStyleId)
                        {
                            // Mechanical nodes with connection style 2 also require the MaterialID
                            // to match, e.g. a node with MaterialID 7 skips every same-family,
                            // same-type material whose ID is not 7.
                            SelectedAnchorMaterial = AnchorMaterials.Where(x => x.AnchorFamilyID == ActiveAnchor.AnchorFamilyId
                                        && x.AnchorTypeId == ActiveAnchor.AnchorTypeId
                                        && x.MaterialID == ActiveAnchor.MaterialID
                                        )?.FirstOrDefault();
                        }
                        else
                        {
                            // Every other node matches on family and type ID, so the first
                            // material of that family and type is taken.
                            SelectedAnchorMaterial = AnchorMaterials.Where(x => x.AnchorFamilyID == ActiveAnchor.AnchorFamilyId
                                        && x.AnchorTypeId == ActiveAnchor.AnchorTypeId
                                        )?.FirstOrDefault();
                        }

                    }
                    else
                    {
                        SelectedAnchorMaterial = AnchorMaterials.FirstOrDefault();
                    }
                }
                else
                {
                    SelectedAnchorMaterial = null;
                }
            }
        }


        private ObservableCollection<AnchorSize> _anchorsizes;
        /// <summary>
        /// Assigning a list also chooses SelectedAnchorSize: null or empty clears it, an ordinary
        /// assignment takes the first entry, and during an anchor-tree pass for a non-chemical node
        /// the entry matching ActiveAnchor is taken.
        /// </summary>
        public ObservableCollection<AnchorSize> AnchorSizes
        {
            get { return _anchorsizes; }
            set
            {
                if (value != _anchorsizes)
                {
                    _anchorsizes = value;
                }
                RaisePropertyChanged(nameof(AnchorSizes));

                if (AnchorSizes != null && AnchorSizes.Count > 0)
                {
                    // Chemical anchor-tree nodes fall through to the first size in the list.
                    if (_isSetActiveFromAnchorTree && ActiveAnchor.AnchorGroupId != ChemicalGroupId)
                    {
                        // Set actual connection style id to ensure other connection styles with the same AnchorDisplaySize will not be ignored when Set active.
                        if (ActiveAnchor.AnchorGroupId == MechanicalGroupId && ActiveAnchor.ConnectionStyleId == ThroughFixtureConnectionStyleId)
                        {
                            // A size must match the node's family, group, type, connection style
                            // and display size; with no match SelectedAnchorSize becomes null.
                            SelectedAnchorSize = AnchorSizes.Where(x => x.AnchorFamilyID == ActiveAnchor.AnchorFamilyId
                                        && x.AnchorGroupId == ActiveAnchor.AnchorGroupId
                                        && x.AnchorTypeID == ActiveAnchor.AnchorTypeId
                                        && x.ConnectionStyleID == ActiveAnchor.ConnectionStyleId
                                        && x.AnchorDisplaySize == ActiveAnchor.AnchorDisplaySize
                                        )?.FirstOrDefault();
                        }
                        else
                        {
                            SelectedAnchorSize = AnchorSizes.Where(x => x.AnchorFamilyID == ActiveAnchor.AnchorFamilyId
                                        && x.AnchorGroupId == ActiveAnchor.AnchorGroupId
                                        && x.AnchorTypeID == ActiveAnchor.AnchorTypeId
                                        && x.ConnectionStyleID == ActiveAnchor.ConnectionStyleId
                                        && x.AnchorDisplaySize == ActiveAnchor.AnchorDisplaySize
                                        )?.FirstOrDefault();
                        }


                    }
                    else
                    {
                        // Ordinary user selection defaults to the first size.
                        SelectedAnchorSize = AnchorSizes.FirstOrDefault();
                    }
                }
                else
                {
                    SelectedAnchorSize = null;
                }
            }
        }

        private AnchorSize _selectedAnchorSize;
        /// <summary>
        /// Last step of the cascade: push the size to the business object, announce its connection
        /// style, then load and broadcast additional properties. It reads
        /// SelectedAnchor.AnchorGroupId, so it expects a family to be selected.
        /// </summary>
        public AnchorSize SelectedAnchorSize
        {
            get { return _selectedAnchorSize; }
            set
            {
                if (value != _selectedAnchorSize)
                {
                    _selectedAnchorSize = value;
                }
                RaisePropertyChanged(nameof(SelectedAnchorSize));

                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorSize = value;
                }

                // The connection style message carries the anchor-tree flag and node so receivers
                // can tell an anchor-tree pass from a user choice; no message is sent for a null
                // size.
                if (value != null)
                {
                    // Send isActiveAnchorFromAnchorTree to determine if hnom message should be sent.
                    Messenger.Default.Send<ConnectionStyle>(
                        new ConnectionStyle()
                        {
                            AnchorGroupID = SelectedAnchorSize.AnchorGroupId,
                            ConnectionStyleId = SelectedAnchorSize.ConnectionStyleID,
                            SelectedAnchorSize = SelectedAnchorSize,
                            IsSetActiveAnchorFromAnchorTree = _isSetActiveFromAnchorTree,
                            ActiveAnchorFromAnchorTree = ActiveAnchor
                        });
                }

                // Additional properties for mechanical is dependent from selected anchor size
                if (SelectedAnchor.AnchorGroupId == MechanicalGroupId
                    && SelectedAnchorMaterial != null && SelectedAnchorSize != null)
                {
                    // Mechanical additional properties need both a material and a size; load
                    // errors, including an empty result, reach the catch below and are shown to
                    // the user.
                    try
                    {
                        var additionalProperties =
                            LoadAdditionalPropertiesForMechanicalAnchorsSODM(SelectedAnchor, SelectedAnchorMaterial, SelectedAnchorSize);

                        SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors = additionalProperties;

                        // Check if it is set active from anchor tree. If yes, prepare for the specific selected values
                        if (_isSetActiveFromAnchorTree && SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
                        {
                            // ToList copies only the list; the entries are the same objects, so
                            // tagging them with the node and flag changes the broadcast
                            // collection.
                            SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors?.ToList().ForEach(x =>
                            {
                                x.ActiveAnchor = ActiveAnchor;
                                x.IsSetActiveFromAnchorTree = _isSetActiveFromAnchorTree;
                            });
                        }

                        //Trigger method to calculate when signalling the HNom value
                        Messenger.Default.Send<ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>>(
                            SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors);
                    }
                    catch (Exception ex)
                    {
                        // Shows the exception text from the loader, which has already been logged.
                        WPFMessageBox.Show(LocalizedText.Error, ex.Message, WPFMessageBoxButtons.Ok);
                    }
                }
                else if (SelectedAnchor.AnchorGroupId == CastInPlaceGroupId)
                {
                    // Cast-in-place families outside the four listed ones load their additional
                    // properties once both material and size are set.
                    if (SelectedAnchor.AnchorFamilyID != 20 //AC (PDA and PTD)
                                && SelectedAnchor.AnchorFamilyID != 36 // ASL (PTD)
                                && SelectedAnchor.AnchorFamilyID != 37 // AEW (PTD)
                                && SelectedAnchor.AnchorFamilyID != 38) // SAS (PTD)
                    {
                        //Additional properties needed when selected anchor size is set
                        if (SelectedAnchorMaterial != null && SelectedAnchorSize != null)
                            LoadAdditionalPropertiesForCastInPlaceSODM();
                    }
                }
            }
        }

        /// <summary>
        /// This method is used to load additional properties for CIP anchors
        /// </summary>
        private void LoadAdditionalPropertiesForCastInPlaceSODM()
        {
            // Get the selected concrete location
            int selectedHolderConcreteTypeId = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLocation.Value;


            // The loader reads the business object's SelectedLocation itself, so a location must
            // be set before a cast-in-place size is chosen.
            var additionalProperties =
                LoadAdditionalPropertiesForCastInPlaceAnchorsAnchorsSODM(SelectedAnchor, SelectedAnchorMaterial, SelectedAnchorSize);

            // The loaded list is stored on the size object, and that same collection is broadcast
            // under the "AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsSODM" token.
            SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors = additionalProperties;

            //Trigger method to calculate when signalling the HNom value
            Messenger.Default.Send<ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>>(
                SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors, "AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsSODM");

        }

        /// <summary>
        /// Reloads additional properties for the current family, material and size on request.
        /// Unlike the SelectedAnchorSize path, exceptions are not caught here, entries are not
        /// tagged with the anchor-tree node, and any group other than mechanical takes the
        /// cast-in-place branch.
        /// </summary>
        private void LoadAdditionalProperties()
        {
            // Get the selected concrete location
            int selectedHolderConcreteTypeId = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLocation.Value;

            // Mechanical families broadcast without a token, matching the SelectedAnchorSize path.
            if (SelectedAnchor.AnchorGroupId == MechanicalGroupId)
            {
                var additionalProperties =
                    LoadAdditionalPropertiesForMechanicalAnchorsSODM(SelectedAnchor, SelectedAnchorMaterial, SelectedAnchorSize);

                SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors = additionalProperties;

                //Trigger method to calculate when signalling the HNom value
                Messenger.Default.Send<ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>>(
                    SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors);
            }
            else
            {
                // Every non-mechanical group loads cast-in-place properties and broadcasts them
                // with the cast-in-place token.
                var additionalProperties =
                    LoadAdditionalPropertiesForCastInPlaceAnchorsAnchorsSODM(SelectedAnchor, SelectedAnchorMaterial, SelectedAnchorSize);

                SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors = additionalProperties;

                //Trigger method to calculate when signalling the HNom value
                Messenger.Default.Send<ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>>(
                    SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors, "AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsSODM");

            }
        }


        private AnchorFamily _selectedMechanicalAnchor;
        /// <summary>
        /// Selection from the mechanical list; choosing a family closes the pop-up, makes it
        /// SelectedAnchor, rebuilds the cast-in-place list and clears the other two groups.
        /// </summary>
        public AnchorFamily SelectedMechanicalAnchor
        {
            get { return _selectedMechanicalAnchor; }
            set
            {
                // The second test lets the same mechanical family be chosen again after another
                // group took SelectedAnchor, e.g. mechanical A, then chemical B, then A again
                // still reselects A.
                if ((_selectedMechanicalAnchor != value) || _selectedAnchor != value)
                {
                    _selectedMechanicalAnchor = value;
                    RaisePropertyChanged(nameof(SelectedMechanicalAnchor));
                    IsPopUpOpen = false;

                    if (value != null)
                    {
                        // SelectedAnchor resolves the family, runs the cascade and already clears
                        // the other groups; the two null assignments below then find nothing
                        // changed.
                        SelectedAnchor = SelectedMechanicalAnchor;

                        CastInPlaceAnchors = Anchors.Where(anchor => anchor.AnchorGroupId == CastInPlaceGroupId).ToObservableCollection();
                        SelectedChemicalAnchor = null;
                        SelectedCastInPlaceAnchor = null;

                    }
                    // A null value resets the other groups' index fields to -1 directly, without
                    // notifying the view.
                    if (value == null)
                    {
                        _selectedIndexCastInPlace = -1;
                        _selectedIndexChemical = -1;
                    }
                }
            }
        }

        private AnchorFamily _selectedChemicalAnchor;
        /// <summary>
        /// Selection from the chemical list; the setter only acts when the value differs from the
        /// stored chemical selection.
        /// </summary>
        public AnchorFamily SelectedChemicalAnchor
        {
            get { return _selectedChemicalAnchor; }
            set
            {
                if ((_selectedChemicalAnchor != value))
                {
                    _selectedChemicalAnchor = value;
                    RaisePropertyChanged(nameof(SelectedChemicalAnchor));
                    IsPopUpOpen = false;

                    if (value != null)
                    {
                        // Choosing a chemical family runs the full cascade through SelectedAnchor
                        // before the other lists are touched.
                        SelectedAnchor = SelectedChemicalAnchor;

                        CastInPlaceAnchors = Anchors.Where(anchor => anchor.AnchorGroupId == CastInPlaceGroupId).ToObservableCollection();
                        // The mechanical setter still runs here because SelectedAnchor is now
                        // non-null, so it closes the pop-up and resets the other index fields.
                        SelectedMechanicalAnchor = null;
                        SelectedCastInPlaceAnchor = null;

                    }
                }
            }
        }

        private AnchorFamily _selectedCastInPlaceAnchor;
        /// <summary>
        /// Selection from the cast-in-place list; it rebuilds the mechanical list and clears the
        /// mechanical selection, while the chemical selection is cleared by the SelectedAnchor
        /// setter.
        /// </summary>
        public AnchorFamily SelectedCastInPlaceAnchor
        {
            get { return _selectedCastInPlaceAnchor; }
            set
            {
                if (_selectedCastInPlaceAnchor != value)
                {
                    _selectedCastInPlaceAnchor = value;
                    RaisePropertyChanged(nameof(SelectedCastInPlaceAnchor));
                    IsPopUpOpen = false;

                    if (value != null)
                    {
                        // Choosing a cast-in-place family runs the full cascade, including the
                        // special handling of the four listed families.
                        SelectedAnchor = SelectedCastInPlaceAnchor;

                        MechanicalAnchors = Anchors.Where(anchor => anchor.AnchorGroupId == MechanicalGroupId).ToObservableCollection();
                        SelectedMechanicalAnchor = null;

                    }
                }
            }
        }

        #endregion Commands for Template Selection

        #region Private Methods

        #region For SODM Module
        /// <summary>
        /// This method is used to load additional anchors properties for mechanical anchors
        /// </summary>
        private ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors> LoadAdditionalPropertiesForMechanicalAnchorsSODM(
            AnchorFamily selectedAnchor, AnchorMaterial selectedAnchorMaterial, AnchorSize selectedAnchorSize)
        {
            // Returns an empty collection when the lookup gives no data set, throws when a data
            // set has no rows, and logs and rethrows every exception to the caller.
            try
            {
                ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors> additionalAnchorsProperties = new ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>();

                // A null material is sent as material ID 0; the last argument is the constant 1,
                // where the cast-in-place loader passes the location ID.
                var data = LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchorsSODM(
                              selectedAnchor.AnchorFamilyID,
                              selectedAnchor.AnchorGroupId,
                              selectedAnchor.AnchorTypeID,
                              selectedAnchorMaterial == null ? 0 : selectedAnchorMaterial.MaterialID,
                              selectedAnchorSize.AnchorDisplaySize,
                              Globals.Default.CurrentDesignUnit,
                              1);

                if (data != null)
                {
                    // Only the first table of the returned data set is used.
                    additionalAnchorsProperties = data.Tables[0].ToObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>();

                    if (additionalAnchorsProperties == null || additionalAnchorsProperties.Count == 0)
                    {
                        // This exception is caught below, logged and rethrown, and reaches the
                        // user through the message box in SelectedAnchorSize.
                        throw new Exception("No data found for AdditionalPropertiesForMechanicalAnchors!");
                    }
                }

                return additionalAnchorsProperties;
            }

            catch (Exception ex)
            {
                // Rethrowing keeps the error visible to the caller after logging.
                Log.WriteLog("Error while getting the data LoadAdditionalPropertiesForMechanicalAnchorsSODM()", LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// This method is used to load additional anchors properties for CIP anchors
        /// </summary>
        private ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> LoadAdditionalPropertiesForCastInPlaceAnchorsAnchorsSODM(
            AnchorFamily selectedAnchor, AnchorMaterial selectedAnchorMaterial, AnchorSize selectedAnchorSize)
        {
            // Same query shape as the mechanical loader, but the concrete location ID is read from
            // the business object and an empty result is only logged, not thrown.
            try
            {
                // Get the selected concrete location
                int selectedHolderConcreteTypeId = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLocation.Value;

                ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> additionalAnchorsProperties = new ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>();

                // The location ID is passed as the last argument; a missing SelectedLocation
                // throws before the query and is logged and rethrown.
                var data = LoadLookupValues.LoadAdditionalPropertiesForCastInPlaceAnchorsSODM(
                              selectedAnchor.AnchorFamilyID,
                              selectedAnchor.AnchorGroupId,
                              selectedAnchor.AnchorTypeID,
                              selectedAnchorMaterial == null ? 0 : selectedAnchorMaterial.MaterialID,
                              selectedAnchorSize.AnchorDisplaySize,
                              Globals.Default.CurrentDesignUnit,
                              selectedHolderConcreteTypeId);

                if (data != null)
                {
                    additionalAnchorsProperties = data.Tables[0].ToObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>();

                    if (additionalAnchorsProperties == null || additionalAnchorsProperties.Count == 0)
                    {
                        // An empty result is returned to the caller, which still stores and
                        // broadcasts it.
                        Log.WriteLog("Error while getting the data LoadAdditionalPropertiesForCastInPlaceAnchorsSODM()", LogType.Error);
                    }
                }

                return additionalAnchorsProperties;
            }

            catch (Exception ex)
            {
                Log.WriteLog("Error while getting the data LoadAdditionalPropertiesForCastInPlaceAnchorsSODM()", LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// This method is used to load anchor materials for the selected anchor
        /// </summary>
        /// <param name="selectedAnchor"></param>
        /// <returns></returns>
        private ObservableCollection<AnchorMaterial> LoadAnchorMaterialsSODM(AnchorFamily selectedAnchor)
        {
            // Errors are logged and shown to the user, and an empty collection is returned, so the
            // AnchorMaterials setter then clears SelectedAnchorMaterial.
            ObservableCollection<AnchorMaterial> result = new ObservableCollection<AnchorMaterial>();
            try
            {
                // Materials are looked up by the family, group and type IDs of the selected
                // family.
                var data = LoadLookupValues.GetAnchorMaterialsForSelectedAnchorSODM(selectedAnchor.AnchorFamilyID, selectedAnchor.AnchorGroupId, selectedAnchor.AnchorTypeID);

                if (data != null)
                {
                    result = data.Tables[0].ToObservableCollection<AnchorMaterial>();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting the data LoadAnchorMaterialsSODM()", LogType.Error, ex);
                WPFMessageBox.Show(DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.BraterioDesignAssist, DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
            return result;
        }

        /// <summary>
        /// This method is used to load anchors sizes for the selected anchor and material and concrete type
        /// </summary>
        /// <param name="selectedAnchor"></param>
        /// <param name="selectedAnchorMaterial"></param>
        /// <returns></returns>
        private ObservableCollection<AnchorSize> LoadAnchorSizesSODM(AnchorFamily selectedAnchor, AnchorMaterial selectedAnchorMaterial = null)
        {
            // Errors are logged and shown, and an empty collection is returned, which makes the
            // AnchorSizes setter clear SelectedAnchorSize.
            ObservableCollection<AnchorSize> result = new ObservableCollection<AnchorSize>();
            try
            {
                // Falls back to location ID 0 when the business object or its location is not set.
                int selectedHolderConcreteTypeId = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance?._soffitOfDeckMemberBusinessObject?.SelectedLocation != null ? DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLocation.Value : 0;
                // A null material is sent as material ID 0.
                var data = LoadLookupValues.GetAnchorsizesForSelectedAnchorSODM(selectedAnchor.AnchorFamilyID,
                    selectedAnchor.AnchorGroupId,
                    selectedAnchor.AnchorTypeID,
                    selectedAnchorMaterial == null ? 0 : selectedAnchorMaterial.MaterialID, selectedHolderConcreteTypeId);

                if (data != null)
                {
                    result = data.Tables[0].ToObservableCollection<AnchorSize>();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting the data LoadAnchorSizesSODM()", LogType.Error, ex);
                WPFMessageBox.Show(DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.BraterioDesignAssist, DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
            return result;
        }

        /// <summary>
        /// Load anchor families.
        /// </summary>
        /// <returns>ObservableCollection<AnchorFamily> .</returns>
        private ObservableCollection<AnchorFamily> LoadProductsSODM(AnchorTypes anchorType)
        {
            // Families come from a per-base-material file when it exists, otherwise from the
            // lookup, which then writes that file. The anchorType argument is used only on the
            // lookup path.
            ObservableCollection<AnchorFamily> result = new ObservableCollection<AnchorFamily>();

            try
            {
                Stopwatch SODMAnchorSW = new Stopwatch();
                SODMAnchorSW.Start();
                // File name built from the base material, e.g. BaseMaterialId 2 gives
                // "SODMAnchors_2.xml" under the application folder's TestData/Anchors subfolder.
                var anchorXMLFileName = "SODMAnchors_" + Globals.Default.BaseMaterialId.ToString() + ".xml";
                string filepathcomplete = Path.Combine(Utilities.GetApplicationFolder(), "TestData", "Anchors", anchorXMLFileName);

                if (!File.Exists(filepathcomplete))
                {
                    var data = LoadLookupValues.GetAnchorsForSODM(anchorType, Globals.Default.BaseMaterialId);

                    if (data != null)
                    {
                        // The utility filter is applied only when AppSettingsFolder is "PDA", and
                        // only on the lookup path before saving.
                        if (Globals.Default.AppSettingsFolder == "PDA") data = DALRONO.TORMEREX.DataAccess.Helper.Utility.ProductsWithoutHilti(data);
                        result = data.Tables[0].ToObservableCollection<AnchorFamily>();

                        Repository repository = new Repository();
                        // Saved before images are filled in below, so images obtained through
                        // LoadImage are fetched again on every load.
                        repository.Save<ObservableCollection<AnchorFamily>>(result, filepathcomplete);
                    }
                }
                else
                {
                    // Reads the saved file through DecryptProfile; the filter dropping
                    // AnchorBrandId 3 applies only on this path.
                    result = new Repository().DecryptProfile<ObservableCollection<AnchorFamily>>(filepathcomplete).Where(t => t.AnchorBrandId != 3).ToObservableCollection();
                }

                if (result != null)
                {
                    foreach (AnchorFamily af in result)
                    {
                        // Only families without an image get one, from the lookup or from the
                        // fallback file.
                        if (af.Image == null) af.Image = LoadImage(af.ImageID);
                    }
                }
                SODMAnchorSW.Stop();
                // Elapsed time covers the file or lookup read, saving and image loading.
                Log.WriteLog(String.Concat("Perf - SODM Anchors loaded in ", SODMAnchorSW.ElapsedMilliseconds, " ms"), LogType.Performance);
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown, and whatever result holds at that point is
                // returned.
                Log.WriteLog("Error in function getting the data", LogType.Error, ex);
                WPFMessageBox.Show(DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.BraterioDesignAssist, DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
            return result;
        }

        /// <summary>
        /// Load Images
        /// </summary>
        /// <param name="imageID">Image Id.</param>
        /// <returns>Image as byte[].</returns>
        private byte[] LoadImage(int imageID, string tableName = "Image")
        {
            // Returns the stored bytes for the image ID when the lookup has them; otherwise reads
            // a fallback picture from the application's Images folder and returns it encoded as
            // JPEG.
            byte[] result = null;
            byte[] data = LoadLookupValues.LoadImageOnImageId(imageID, tableName);
            if (data != null)
            {
                return data;
            }

            // The fallback file is read on every call that finds no stored image.
            Image img = Image.FromFile(Utilities.GetApplicationFolder() + @"\\Images\\AnchorGallery\\ChemicalAnchor.png");

            using (var stream = new MemoryStream())
            {
                img.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                result = stream.ToArray();
            }
            return result;
        }
        #endregion For SODM Module
        #endregion Private Methods

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Event is raised when a property value is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies the UI that a property value has been changed so that it can refresh the UI.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public void RaisePropertyChanged(string propertyName)
        {
            // With no subscribers the null-conditional call does nothing.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion INotifyPropertyChanged Members
    }
}
