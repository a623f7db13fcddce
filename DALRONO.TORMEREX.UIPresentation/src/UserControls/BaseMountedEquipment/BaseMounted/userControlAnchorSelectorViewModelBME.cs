/*
 * Holds the anchor choice for the base-mounted screen as a chain of dependent picks: anchor
 * family, then material, then size, then additional properties. Property setters drive the chain.
 * Setting SelectedAnchor loads materials. Picking a material reloads sizes. Picking a size loads
 * additional properties and sends them through the Messenger. While the design preset is
 * BaseMounted, each pick is also copied to the BaseMounted singleton's business object. Families
 * come from LoadProducts, which caches query results as XML files named after the method and
 * global design settings, and the cascade below SelectedAnchor runs only once _isInitialLoad is
 * true. Incoming messages (method, hole condition, anchor-tree size, additional-property picks)
 * re-enter the chain, and an anchor-tree pick sets a flag and ActiveAnchor for the whole cascade
 * so each step matches the tree's anchor instead of taking the first item.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Input;

    using BusinessObjects.BusinessObjects;

    using CustomControls;

    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
    using DALRONO.TORMEREX.BusinessLogic.Models;
    using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
    using DALRONO.TORMEREX.BusinessLogic.Messages.CBP;
    using DALRONO.TORMEREX.DataAccess;
    using DALRONO.TORMEREX.DataAccess.Helper;
    using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
    using DALRONO.TORMEREX.Logging;
    using DALRONO.TORMEREX.Shared;
    using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
    using DALRONO.TORMEREX.Shared.Utility;
    using DALRONO.TORMEREX.UIPresentation.Utility;

    /// <summary>
    /// This class is this for User Control Anchor Tree.
    /// </summary>
    internal class userControlAnchorSelectorViewModelBME : INotifyPropertyChanged
    {
        /// <summary>
        /// The is initial load value.
        /// </summary>
        internal bool _isInitialLoad= false;

        /// <summary>
        /// Set to true by the LoadedCommand handler; the only assignment in this class sets it to
        /// true.
        /// </summary>
        public bool _IsUserControlLoaded { get; set; }

        /// <summary>
        /// The value pop up open.
        /// </summary>
        private bool _isPopUpOpen;

        /// <summary>
        /// IsSetActiveFromAnchorTree
        /// </summary>
        public bool _isSetActiveFromAnchorTree { get; set; }
        /// <summary>
        /// Gets or sets Active Connection
        /// </summary>
        public DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree.AnchorSize ActiveAnchor { get; set; }
        /// <summary>
        /// The value for observable collection all anchors.
        /// </summary>
        private ObservableCollection<AnchorFamily> _anchors;

        /// <summary>
        /// The value for observable collection Mechanical Anchors.
        /// </summary>
        private ObservableCollection<AnchorFamily> _mechanicalAnchors;

        /// <summary>
        /// The value for observable collection Chemical Anchors.
        /// </summary>
        private ObservableCollection<AnchorFamily> _chemicalAnchors;

        /// <summary>
        /// The value for observable collection Cast In Place Anchors.
        /// </summary>
        private ObservableCollection<AnchorFamily> _castInPlaceAnchors;

        /// <summary>
        /// The value for Selected index Mechanical Anchor.
        /// </summary>
        private int _selectedIndexMechanical;

        /// <summary>
        /// The value for Selected index for Chemical Anchor.
        /// </summary>
        private int _selectedIndexChemical;

        /// <summary>
        /// The value for Selected index for Cast In Place Anchor.
        /// </summary>
        private int _selectedIndexCastInPlace;
        /// <summary>
        /// Gets or sets the load command for user Control.
        /// </summary>
        public ICommand LoadedCommand { get; set; }
        /// <summary>
        /// The initialize commands.
        /// </summary>
        private void InitializeCommands()
        {
            // The can-execute delegate returns true without any condition, so the command is never
            // disabled by this class.
            this.LoadedCommand = new CustomCommand(this.OnUserControlLoaded, this.CanUserControlLoadedExecute);
        }

        /// <summary>
        /// The can expander user control loaded command.
        /// </summary>
        /// <param name="obj">
        /// The obj.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// The on user control loaded.
        /// </summary>
        /// <param name="obj">
        /// The obj.
        /// </param>
        private void OnUserControlLoaded(object obj)
        {
            // Records that the view has invoked LoadedCommand.
            this._IsUserControlLoaded = true;
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see>
        ///     <cref>userControlAnchorSelectorViewModelBME</cref>
        /// </see>
        /// class.
        /// </summary>
        public userControlAnchorSelectorViewModelBME()
        {
            // The starting method is read from the BaseMounted singleton's business object;
            // LoadProducts treats a null method as value 0 in both its query and its cache file
            // name.
            this.SelectedMethod = BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod;
            this.Anchors = this.LoadProducts(AnchorTypes.All, this.SelectedMethod);
            // _isInitialLoad is still false from its initializer, so this assignment only stores
            // the first family, clears the other group selections and, for the BaseMounted preset,
            // updates the business object; no materials, sizes or messages are loaded yet. An
            // empty Anchors list makes SelectedAnchor null.
            this.SelectedAnchor = this.Anchors.FirstOrDefault();
            // The three group lists are new collections filtered from Anchors by AnchorGroupId 1,
            // 2 and 3; they must be rebuilt whenever Anchors is replaced, as every message handler
            // below does.
            this.MechanicalAnchors = this.Anchors.Where(x => x.AnchorGroupId == 1).ToObservableCollection();
            this.ChemicalAnchors = this.Anchors.Where(x => x.AnchorGroupId == 2).ToObservableCollection();
            this.CastInPlaceAnchors = this.Anchors.Where(x => x.AnchorGroupId == 3).ToObservableCollection();
            // LoadCommands creates the popup commands and InitializeCommands creates
            // LoadedCommand; neither method depends on the other.
            this.LoadCommands();
            this.InitializeMessanger();
            this.InitializeCommands();
        }

        /// <summary>
        /// The initialize messanger.
        /// </summary>
        private void InitializeMessanger()
        {
            // Each Register below is preceded by an Unregister with the same key and, where given,
            // the same token; senders must use these exact key strings and tokens to reach the
            // handlers.
            Messenger.Default.Unregister(@"userControlAnchorSelectorViewModelBME");
            Messenger.Default.Register<Method>(@"userControlAnchorSelectorViewModelBME", this.OnSelectedMethodReceived);

            // The hole-condition key is the CBP-named string rather than a BME one, and it is the
            // string a sender must post to for OnSelectedHoleConditionReceived to run here.
            Messenger.Default.Unregister("userControlAnchorSelectorViewModelCBPOnSelectedHoleConditionReceived");
            Messenger.Default.Register<HoleCondition>(
                "userControlAnchorSelectorViewModelCBPOnSelectedHoleConditionReceived",
                this.OnSelectedHoleConditionReceived);

            // Both additional-property registrations use the token SelectedHnom but differ in key
            // and in payload type.
            Messenger.Default.Unregister(@"SelectedAdditionalPropertyForMechanicalAnchor", @"SelectedHnom");
            Messenger.Default.Register<AnchorSizeAdditionalPropertiesForMechanicalAnchors>(
                @"SelectedAdditionalPropertyForMechanicalAnchor",
                this.OnSelectedAdditionalPropertyForMechanicalAnchorReceived,
                "SelectedHnom");

            Messenger.Default.Unregister(@"SelectedAdditionalPropertyForCastInPlaceAnchor", @"SelectedHnom");
            Messenger.Default.Register<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>(
                @"SelectedAdditionalPropertyForCastInPlaceAnchor",
                this.OnSelectedAdditionalPropertyForCastInPlaceAnchorReceived,
                "SelectedHnom");

            // Anchor-tree picks use a key and a token with the same text; their handler reruns the
            // whole selection cascade with tree matching turned on.
            Messenger.Default.Unregister(@"SelectedAnchorSizeFromAnchorTree", @"SelectedAnchorSizeFromAnchorTree");
            Messenger.Default.Register<DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree.AnchorSize>(
                @"SelectedAnchorSizeFromAnchorTree",
                this.OnSelectedAnchorSizeFromAnchorTree,
                "SelectedAnchorSizeFromAnchorTree");
        }

        /// <summary>
        ///     The on Selected AnchorSize FromConnectionTree.
        /// </summary>
        /// <param name="obj">
        ///     The anchorSize.
        /// </param>
        private void OnSelectedAnchorSizeFromAnchorTree(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree.AnchorSize obj)
        {
            // The flag and ActiveAnchor must be set before SelectedAnchor is assigned, because the
            // AnchorMaterials, AnchorSizes and SelectedAnchorSize setters reached from it read
            // both to pick the tree's material and size.
            try
            {
                this._isSetActiveFromAnchorTree = true;
                this.ActiveAnchor = obj;

                // Set the Anchor
                var matchingAnchors = this.Anchors.Where(
                    a => a.AnchorFamilyID == obj.AnchorFamilyId & a.AnchorGroupId == obj.AnchorGroupId
                         & a.AnchorTypeID == obj.AnchorTypeId).ToList();
                // A family is chosen only when exactly one entry in Anchors matches family, group
                // and type; with zero or several matches the current selection stays and nothing
                // below it is reloaded. The & operators evaluate all three comparisons, which
                // gives the same result as && here.
                if (matchingAnchors != null && matchingAnchors.Count == 1)
                {
                    // This assignment runs the whole cascade synchronously (when _isInitialLoad is
                    // true), so all tree-based matching and the messages it sends finish before
                    // the finally block clears the flag.
                    this.SelectedAnchor = matchingAnchors[0];
                }
            }
            catch (Exception exception)
            {
                // Exceptions raised anywhere in the cascade end here, where they are logged and
                // not rethrown. The exceptions the SelectedAnchorSize setter catches and shows
                // itself never get this far.
                Log.WriteLog("Error when set Active Anchor Received. " + exception.ToString(), LogType.Error);
            }
            finally
            {
                // Resetting in finally, even after an exception, makes later user picks take the
                // first material and size again instead of matching a stale tree anchor; messages
                // sent during the cascade have already carried ActiveAnchor.
                this._isSetActiveFromAnchorTree = false;
                this.ActiveAnchor = null;
            }
        }

        /// <summary>
        /// Gets or sets the open pop up command.
        /// </summary>
        public ICommand OpenPopUpCommand { get; set; }

        /// <summary>
        /// Gets or sets the close button command.
        /// </summary>
        public ICommand CloseButtonCommand { get; set; }

        /// <summary>
        /// The load commands.
        /// </summary>
        private void LoadCommands()
        {
            // Both the open and the close command toggle IsPopUpOpen instead of setting a fixed
            // value, so the result depends only on the current state.
            this.OpenPopUpCommand = new CustomCommand(this.SetIsOpenPopUp, this.CanOpenPoup);
            this.CloseButtonCommand = new CustomCommand(this.OnCloseButtonClick, this.CanClose);
        }

        /// <summary>
        /// The can close.
        /// </summary>
        /// <param name="obj">
        /// The obj.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// The on close button click.
        /// </summary>
        /// <param name="obj">
        /// The obj.
        /// </param>
        private void OnCloseButtonClick(object obj)
        {
            // Flips the popup state, exactly as SetIsOpenPopUp does.
            this.IsPopUpOpen = !this.IsPopUpOpen;
        }

        /// <summary>
        /// The can open pop up.
        /// </summary>
        /// <param name="obj">
        /// The obj.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanOpenPoup(object obj)
        {
            return true;
        }

        /// <summary>
        /// The set is open pop up.
        /// </summary>
        /// <param name="obj">
        /// The obj.
        /// </param>
        private void SetIsOpenPopUp(object obj)
        {
            this.IsPopUpOpen = !this.IsPopUpOpen;
        }

        /// <summary>
        /// The is pop up open.
        /// </summary>
        public bool IsPopUpOpen
        {
            get
            {
                return this._isPopUpOpen;
            }

            set
            {
                this._isPopUpOpen = value;
                // Notifies on every set, even when the value is unchanged; the three group
                // selection setters assign false here to close the popup after a pick.
                this.RaisePropertyChanged("IsPopUpOpen");
            }
        }

        /// <summary>
        /// The on Selected Additional propery For Cast In Place Anchors received.
        /// </summary>
        /// <param name="obj">
        /// The anchor Size Additional Properties For Cast In Place Anchors.
        /// </param>
        private void OnSelectedAdditionalPropertyForCastInPlaceAnchorReceived(
            AnchorSizeAdditionalPropertiesForCastInPlaceAnchors obj)
        {
            // A size must already be selected, since the received pick is stored on this view
            // model's SelectedAnchorSize before anything else.
            this.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = obj;

            // Only under the BaseMounted preset is the pick also copied to the business object's
            // size and the base-mounted calculation rerun; under other presets it just stays on
            // the local size.
            if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
            {
                BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize
                    .SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = obj;
                // The calculation runs after the property is stored, so it sees the new choice.
                BaseMounted.Instance.CalculateBaseMounted();
            }
        }
        /// <summary>
        /// The on Selected Additional propery For Mechanical Anchors received.
        /// </summary>
        /// <param name="obj">
        /// The anchor Size Additional Properties For Mechanical Anchors.
        /// </param>
        private void OnSelectedAdditionalPropertyForMechanicalAnchorReceived(
            AnchorSizeAdditionalPropertiesForMechanicalAnchors obj)
        {
            // Same flow as the cast-in-place handler above, for the mechanical property type:
            // store on the local size first, then copy to the business object and recalculate
            // under BaseMounted.
            this.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = obj;

            if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
            {
                BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize
                    .SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = obj;
                BaseMounted.Instance.CalculateBaseMounted();
            }
        }

        /// <summary>
        /// The on selected method received.
        /// </summary>
        /// <param name="obj">
        /// The message.
        /// </param>
        private void OnSelectedMethodReceived(Method obj)
        {
            // A new method reloads the families through LoadProducts. The method value is part of
            // the cache file name, so this can read a different cached file. The selection is then
            // reset to the first family.
            this.SelectedMethod = obj;
            this.Anchors = this.LoadProducts(AnchorTypes.All, this.SelectedMethod);
            // SelectedAnchor is assigned before the three group lists are rebuilt, in the same
            // order the constructor uses.
            this.SelectedAnchor = this.Anchors.FirstOrDefault();
            this.MechanicalAnchors =
                this.Anchors.Where(anchor => anchor.AnchorGroupId == 1).ToObservableCollection();
            this.ChemicalAnchors = this.Anchors.Where(anchor => anchor.AnchorGroupId == 2).ToObservableCollection();
            this.CastInPlaceAnchors =
                this.Anchors.Where(anchor => anchor.AnchorGroupId == 3).ToObservableCollection();
        }

        /// <summary>
        /// The on selected hole condition received.
        /// </summary>
        /// <param name="obj">
        /// The message.
        /// </param>
        private void OnSelectedHoleConditionReceived(HoleCondition obj)
        {
            // Reloads the families for the current SelectedMethod and the global design settings.
            this.Anchors = this.LoadProducts(AnchorTypes.All, this.SelectedMethod);
            // Prefers the family with AnchorFamilyID 16 and falls back to the first family when
            // the reloaded list has none; with an empty list SelectedAnchor becomes null and the
            // cascade clears nothing.
            var theAnchor = this.Anchors.Where(x => x.AnchorFamilyID == 16).FirstOrDefault();
            if (theAnchor == null)
            {
                theAnchor = this.Anchors.FirstOrDefault();
            }

            this.SelectedAnchor = theAnchor;
            this.MechanicalAnchors = this.Anchors.Where(a => a.AnchorGroupId == 1).ToObservableCollection();
            this.ChemicalAnchors = this.Anchors.Where(a => a.AnchorGroupId == 2).ToObservableCollection();
            this.CastInPlaceAnchors =
                this.Anchors.Where(a => a.AnchorGroupId == 3).ToObservableCollection();
        }

        /// <summary>
        /// Gets or sets the selected method.
        /// </summary>
        /// <value>The selected method.</value>
        public Method SelectedMethod { get; set; }

        /// <summary>
        /// Gets or sets the anchors.
        /// </summary>
        /// <value>The anchors.</value>
        public ObservableCollection<AnchorFamily> Anchors
        {
            get
            {
                return this._anchors;
            }

            set
            {
                // Replacing Anchors does not reset SelectedAnchor; every caller assigns
                // SelectedAnchor right after, and its setter looks the value up in this new
                // collection.
                this._anchors = value;
                this.RaisePropertyChanged("Anchors");
            }
        }

        /// <summary>
        /// Gets or sets the product mechanical anchors.
        /// </summary>
        /// <value>The product mechanical anchors.</value>
        public ObservableCollection<AnchorFamily> MechanicalAnchors
        {
            get
            {
                return this._mechanicalAnchors;
            }

            set
            {
                // Each group list is replaced as a whole new collection, so bindings refresh
                // through this property notification rather than through collection-change events.
                this._mechanicalAnchors = value;
                this.RaisePropertyChanged("MechanicalAnchors");
            }
        }

        /// <summary>
        /// Gets or sets the product chemical anchors.
        /// </summary>
        /// <value>The product chemical anchors.</value>
        public ObservableCollection<AnchorFamily> ChemicalAnchors
        {
            get
            {
                return this._chemicalAnchors;
            }

            set
            {
                this._chemicalAnchors = value;
                this.RaisePropertyChanged("ChemicalAnchors");
            }
        }

        /// <summary>
        /// Gets or sets the product cast in place anchors.
        /// </summary>
        /// <value>The product cast in place anchors.</value>
        public ObservableCollection<AnchorFamily> CastInPlaceAnchors
        {
            get
            {
                return this._castInPlaceAnchors;
            }

            set
            {
                this._castInPlaceAnchors = value;
                this.RaisePropertyChanged("CastInPlaceAnchors");
            }
        }

        /// <summary>
        /// The selected index mechanical.
        /// </summary>
        public int SelectedIndexMechanical
        {
            get
            {
                return this._selectedIndexMechanical;
            }

            set
            {
                this._selectedIndexMechanical = value;
                this.RaisePropertyChanged("SelectedIndexMechanical");
            }
        }

        /// <summary>
        /// The selected index chemical.
        /// </summary>
        public int SelectedIndexChemical
        {
            get
            {
                return this._selectedIndexChemical;
            }

            set
            {
                this._selectedIndexChemical = value;
                this.RaisePropertyChanged("SelectedIndexChemical");
            }
        }

        /// <summary>
        /// Gets or sets the selected index cast in place.
        /// </summary>
        /// <value>The selected index cast in place.</value>
        public int SelectedIndexCastInPlace
        {
            get
            {
                return this._selectedIndexCastInPlace;
            }

            set
            {
                this._selectedIndexCastInPlace = value;
                this.RaisePropertyChanged("SelectedIndexCastInPlace");
            }
        }

        /// <summary>
        /// The value for Selected Anchor.
        /// </summary>
        private AnchorFamily _selectedAnchor;

        /// <summary>
        /// Gets or sets the selected Anchor.
        /// </summary>
        /// <value>The selected Anchor.</value>
        public AnchorFamily SelectedAnchor
        {
            get
            {
                return this._selectedAnchor;
            }

            set
            {
                // A non-null value is swapped for the instance in Anchors with the same
                // AnchorFamilyID, so an object taken from a group list or an earlier load resolves
                // to the current list's object; if no family in Anchors has that ID, the selection
                // becomes null.
                if (value != null)
                {
                    value = this.Anchors.FirstOrDefault(t => t.AnchorFamilyID == value.AnchorFamilyID);
                }

                this._selectedAnchor = value;

                // Notifies before the cascade runs, so bindings show the new family while its
                // materials and sizes are still being loaded.
                this.RaisePropertyChanged("SelectedAnchor");

                // Selecting a family clears the selections of the other two groups and leaves its
                // own group's selection alone, so a pick arriving through
                // SelectedMechanicalAnchor, SelectedChemicalAnchor or SelectedCastInPlaceAnchor is
                // not undone. For example, group 2 nulls the mechanical and cast-in-place picks;
                // null or any other group clears nothing.
                switch (value?.AnchorGroupId)
                {
                    // Mechanical anchors
                    case 1:
                        this.SelectedChemicalAnchor = null;
                        this.SelectedCastInPlaceAnchor = null;
                        break;

                    // Chemical anchors
                    case 2:
                        this.SelectedMechanicalAnchor = null;
                        this.SelectedCastInPlaceAnchor = null;
                        break;

                    // Cast in place anchors
                    case 3:
                        this.SelectedMechanicalAnchor = null;
                        this.SelectedChemicalAnchor = null;
                        break;
                }

                // The business object's anchor is updated even while _isInitialLoad is false, so
                // under BaseMounted it follows the constructor's first pick too.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor = value;
                }

                // _isInitialLoad gates everything below; this class only initializes it to false,
                // and until it becomes true a new family sends no messages and loads no materials
                // or sizes, leaving the previous lists in place.
                if (this._isInitialLoad)
                {
                    if (value != null)
                    {
                        // Sent before materials and sizes load, so receivers of this key learn the
                        // family before the size-driven messages follow.
                        Messenger.Default.Send(this.SelectedAnchor, @"SelectedAnchorForCBPInstallationConditions");
                    }

                    // Order matters: materials load first, because the AnchorMaterials setter
                    // picks a material and that material's setter loads sizes for group 1 and the
                    // other group-3 families. LoadAnchorSizes then loads sizes for group 2, whose
                    // sizes do not depend on material, and clears them for families 20, 36, 37 and
                    // 38.
                    this.SetComboBoxVisibility();

                    this.LoadAnchorMaterials();

                    this.LoadAnchorSizes();

                    // Cast In Place
                    if (this.SelectedAnchor != null && this.SelectedAnchor.AnchorGroupId == 3)
                    {
                        if (this.SelectedAnchor.AnchorFamilyID == 20 || this.SelectedAnchor.AnchorFamilyID == 36
                            || this.SelectedAnchor.AnchorFamilyID == 37 || this.SelectedAnchor.AnchorFamilyID == 38)
                        {
                            // RTX,FFSA,FGRP, STUD : go to preselect
                            if (this._isSetActiveFromAnchorTree)
                            {
                                this.SelectedAnchor.IsSetActiveFromAnchorTree = this._isSetActiveFromAnchorTree;
                                this.SelectedAnchor.ActiveAnchor = this.ActiveAnchor;
                            }

                            Messenger.Default.Send(this.SelectedAnchor, @"CastInPlaceBoltSelected");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the Anchor Materials for the Selected Anchor
        /// </summary>
        private void LoadAnchorMaterials()
        {
            // A null anchor and the four special group-3 families both get a null material list,
            // which the AnchorMaterials setter turns into a null SelectedAnchorMaterial.
            if (this.SelectedAnchor != null)
            {
                if (this.SelectedAnchor.AnchorGroupId == 3 && (this.SelectedAnchor.AnchorFamilyID == 20
                    || this.SelectedAnchor.AnchorFamilyID == 36 || this.SelectedAnchor.AnchorFamilyID == 37
                    || this.SelectedAnchor.AnchorFamilyID == 38))
                {
                    this.AnchorMaterials = null;
                }
                else
                {
                    // Other families query materials by family, group and type plus the global
                    // design type and design method; SelectedDesignMethod is read with .Value, so
                    // it must hold a value when this runs.
                    this.AnchorMaterials = this.LoadAnchorMaterials(
                        this.SelectedAnchor,
                        (int)Globals.Default.DesignType,
                        Globals.Default.SelectedDesignMethod.Value);
                }
            }
            else
            {
                this.AnchorMaterials = null;
            }
        }

        /// <summary>
        /// Sets up the anchor sizes for the Selected Anchor.
        /// </summary>
        private void LoadAnchorSizes()
        {
            // Only group 2 loads sizes here, with no material, which is sent as MaterialID 0.
            // Group 1 and the other group-3 families get their sizes from the
            // SelectedAnchorMaterial setter. The four special group-3 families get null. Any other
            // case, including a null anchor, leaves AnchorSizes unchanged.
            if (this.SelectedAnchor != null && this.SelectedAnchor.AnchorGroupId == 2)
            {
                this.AnchorSizes = this.LoadAnchorSizes(this.SelectedAnchor);
            }
            else if (this.SelectedAnchor != null && this.SelectedAnchor.AnchorGroupId == 3
                     && (this.SelectedAnchor.AnchorFamilyID == 20 || this.SelectedAnchor.AnchorFamilyID == 36
                         || this.SelectedAnchor.AnchorFamilyID == 37 || this.SelectedAnchor.AnchorFamilyID == 38))
            {
                this.AnchorSizes = null;
            }
        }

        /// <summary>
        /// Backing fields for the two combo-box visibility flags; both start hidden until
        /// SetComboBoxVisibility runs with a selected family.
        /// </summary>
        private bool _isComboBoxAnchorSizeVisible = false;
        private bool _isComboBoxAnchorAnchorMaterialVisible = false;

        /// <summary>
        /// Sets up the combo box visibility
        /// </summary>
        private void SetComboBoxVisibility()
        {
            // Visibility follows the family. The four special group-3 families hide both combo
            // boxes, group 2 shows only the material box, and every other family shows both (for
            // example a group-1 family shows material and size). A null anchor leaves both flags
            // as they were.
            if (this.SelectedAnchor != null)
            {
                if (this.SelectedAnchor.AnchorGroupId == 3 && (this.SelectedAnchor.AnchorFamilyID == 20
                    || this.SelectedAnchor.AnchorFamilyID == 36 || this.SelectedAnchor.AnchorFamilyID == 37
                    || this.SelectedAnchor.AnchorFamilyID == 38))
                {
                    this.IsComboBoxAnchorSizeVisible = false;
                    this.IsComboBoxAnchorAnchorMaterialVisible = false;
                }
                else if (this.SelectedAnchor.AnchorGroupId == 2)
                {
                    this.IsComboBoxAnchorSizeVisible = false;
                    this.IsComboBoxAnchorAnchorMaterialVisible = true;
                }
                else
                {
                    this.IsComboBoxAnchorSizeVisible = true;
                    this.IsComboBoxAnchorAnchorMaterialVisible = true;
                }
            }
        }

        /// <summary>
        /// The value for Selected Anchor Material.
        /// </summary>
        private AnchorMaterial _selectedAnchorMaterial;

        /// <summary>
        /// Gets or sets the selected anchor material.
        /// </summary>
        /// <value>The selected anchor material.</value>
        public AnchorMaterial SelectedAnchorMaterial
        {
            get
            {
                return this._selectedAnchorMaterial;
            }

            set
            {
                // The comparison only skips a redundant store; notification, the business-object
                // update and the size reload all run on every set, including a repeat of the same
                // value.
                if (value != this._selectedAnchorMaterial)
                {
                    this._selectedAnchorMaterial = value;
                }
 
                this.RaisePropertyChanged("SelectedAnchorMaterial");

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    // Under BaseMounted the business object receives the value even when it is
                    // null.
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorMaterial = value;
                }

                // Sizes depend on the material only for group 1 and the non-special group-3
                // families. Group 2 sizes come from LoadAnchorSizes() and the special families
                // have none. A null material still reloads sizes for these groups, querying with
                // MaterialID 0.
                if (this.SelectedAnchor != null)
                {
                    if (this.SelectedAnchor.AnchorGroupId == 1)
                    {
                        // Assigning AnchorSizes immediately selects a size in its setter, which in
                        // turn loads and sends additional properties, so one material change can
                        // end in several messages.
                        this.AnchorSizes = this.LoadAnchorSizes(this.SelectedAnchor, this.SelectedAnchorMaterial);
                    }
                    else if (this.SelectedAnchor.AnchorGroupId == 3
                             && this.SelectedAnchor.AnchorFamilyID != 20 && this.SelectedAnchor.AnchorFamilyID != 36
                             && this.SelectedAnchor.AnchorFamilyID != 37 && this.SelectedAnchor.AnchorFamilyID != 38)
                    {
                        // Cast in Place 
                        this.AnchorSizes = this.LoadAnchorSizes(this.SelectedAnchor, this.SelectedAnchorMaterial);
                    }
                }
            }
        }

        /// <summary>
        /// The value for Is AnchorSize  combo box visible.
        /// </summary>
        public bool IsComboBoxAnchorSizeVisible
        {
            get
            {
                return this._isComboBoxAnchorSizeVisible;
            }

            set
            {
                // Notifies on every set, even when the visibility did not change.
                if (value != this._isComboBoxAnchorSizeVisible)
                {
                    this._isComboBoxAnchorSizeVisible = value;
                }

                this.RaisePropertyChanged("IsComboBoxAnchorSizeVisible");
            }
        }
        
        /// <summary>
        /// Bound visibility for the material combo box; its value is decided in
        /// SetComboBoxVisibility.
        /// </summary>
        public bool IsComboBoxAnchorAnchorMaterialVisible
        {
            get
            {
                return this._isComboBoxAnchorAnchorMaterialVisible;
            }

            set
            {
                this._isComboBoxAnchorAnchorMaterialVisible = value;
                this.RaisePropertyChanged("IsComboBoxAnchorAnchorMaterialVisible");
            }
        }

        /// <summary>
        /// The value for anchor materials.
        /// </summary>
        private ObservableCollection<AnchorMaterial> _anchorMaterials;

        /// <summary>
        /// Gets or sets the anchor materials.
        /// </summary>
        /// <value>
        /// The anchor materials.
        /// </value>
        public ObservableCollection<AnchorMaterial> AnchorMaterials
        {
            get
            {
                return this._anchorMaterials;
            }

            set
            {
                if (value != this._anchorMaterials)
                {
                    this._anchorMaterials = value;
                }

                // After notifying, the setter always assigns SelectedAnchorMaterial, so assigning
                // this list is what moves the cascade on to sizes.
                this.RaisePropertyChanged("AnchorMaterials");

                // A null or empty list clears SelectedAnchorMaterial, which for a group-1 family
                // still triggers a size load with MaterialID 0.
                if (this.AnchorMaterials != null && this.AnchorMaterials.Count > 0)
                {
                    // Set the Grade when comes from AnchorTree
                    if (this._isSetActiveFromAnchorTree)
                    {
                        // ActiveAnchor is read whenever the tree flag is set, so the flag may only
                        // be true while ActiveAnchor is non-null, which
                        // OnSelectedAnchorSizeFromAnchorTree ensures by setting both together.
                        if (this.ActiveAnchor.AnchorGroupId == 2)
                        {
                            // For group 2, group 3, and group 1 with ConnectionStyleId 2, the
                            // material is matched on family and type only; if nothing matches, the
                            // material becomes null rather than falling back to the first entry.
                            this.SelectedAnchorMaterial = this.AnchorMaterials.Where(
                                x => x.AnchorFamilyID == this.ActiveAnchor.AnchorFamilyId
                                    && x.AnchorTypeId == this.ActiveAnchor.AnchorTypeId).FirstOrDefault();
                        }
                        else if (this.ActiveAnchor.AnchorGroupId == 1 && this.ActiveAnchor.ConnectionStyleId == 2)
                        {
                            this.SelectedAnchorMaterial = this.AnchorMaterials.Where(
                                x => x.AnchorFamilyID == this.ActiveAnchor.AnchorFamilyId
                                    && x.AnchorTypeId == this.ActiveAnchor.AnchorTypeId).FirstOrDefault();
                        }
                        else if (this.ActiveAnchor.AnchorGroupId == 3)
                        {
                            this.SelectedAnchorMaterial = this.AnchorMaterials.Where(
                                x => x.AnchorFamilyID == this.ActiveAnchor.AnchorFamilyId
                                    && x.AnchorTypeId == this.ActiveAnchor.AnchorTypeId).FirstOrDefault();
                        }
                        else
                        {
                            // Reached for group 1 with a ConnectionStyleId other than 2 and for
                            // any group outside 1 to 3; for example group 1 with style 1 needs
                            // family, type, MaterialID and MaterialGrade all to equal
                            // ActiveAnchor's.
                            this.SelectedAnchorMaterial =
                            this.AnchorMaterials.Where(
                                x => x.AnchorFamilyID == this.ActiveAnchor.AnchorFamilyId
                                     && x.AnchorTypeId == this.ActiveAnchor.AnchorTypeId
                                     && x.MaterialID == this.ActiveAnchor.MaterialID
                                     && x.MaterialGrade == this.ActiveAnchor.MaterialGrade).FirstOrDefault();
                        }
                    }
                    else
                    {
                        // Outside a tree pick the first material is taken, in the order the data
                        // table returned the rows.
                        this.SelectedAnchorMaterial = this.AnchorMaterials.FirstOrDefault();
                    }
                }
                else
                {
                    this.SelectedAnchorMaterial = null;
                }
            }
        }

        /// <summary>
        /// The value for anchor sizes.
        /// </summary>
        private ObservableCollection<AnchorSize> _anchorsizes;

        /// <summary>
        /// Gets or sets the anchor sizes.
        /// </summary>
        /// <value>
        /// The anchor sizes.
        /// </value>
        public ObservableCollection<AnchorSize> AnchorSizes
        {
            get
            {
                return this._anchorsizes;
            }

            set
            {
                if (value != this._anchorsizes)
                {
                    this._anchorsizes = value;
                }

                // Like the material list, assigning this list always goes on to assign
                // SelectedAnchorSize, which continues the cascade.
                this.RaisePropertyChanged("AnchorSizes");

                if (this.AnchorSizes != null && this.AnchorSizes.Count > 0)
                {
                    // Set the Size when comes from AnchorTree
                    if (this._isSetActiveFromAnchorTree && this.ActiveAnchor.AnchorGroupId != 2)
                    {
                        if (this.ActiveAnchor.AnchorGroupId == 1 && this.ActiveAnchor.ConnectionStyleId == 2)
                        {
                            // For family 21 with Embedement 2 and display size 3/8" the size must
                            // match ActiveAnchor.Diameter on both AnchorDiameterInsert and
                            // AnchorDiameter. Other group-1, style-2 anchors need only
                            // AnchorDiameterInsert to match.
                            if (this.ActiveAnchor.AnchorFamilyId == 21 && this.ActiveAnchor.Embedement == 2
                                && this.ActiveAnchor.AnchorDisplaySize == "3/8\"")
                            {
                                this.SelectedAnchorSize =
                                this.AnchorSizes.Where(
                                    x => x.AnchorFamilyID == this.ActiveAnchor.AnchorFamilyId
                                         && x.AnchorGroupId == this.ActiveAnchor.AnchorGroupId
                                         && x.AnchorTypeID == this.ActiveAnchor.AnchorTypeId
                                         && x.ConnectionStyleID == this.ActiveAnchor.ConnectionStyleId
                                         && x.AnchorDiameterInsert == this.ActiveAnchor.Diameter
                                         && x.AnchorDiameter == this.ActiveAnchor.Diameter).FirstOrDefault();
                            }
                            else
                            {
                                this.SelectedAnchorSize =
                                this.AnchorSizes.Where(
                                    x => x.AnchorFamilyID == this.ActiveAnchor.AnchorFamilyId
                                         && x.AnchorGroupId == this.ActiveAnchor.AnchorGroupId
                                         && x.AnchorTypeID == this.ActiveAnchor.AnchorTypeId
                                         && x.ConnectionStyleID == this.ActiveAnchor.ConnectionStyleId
                                         && x.AnchorDiameterInsert == this.ActiveAnchor.Diameter).FirstOrDefault();
                            }

                        }
                        else
                        {
                            // Remaining tree picks (group 1 with other connection styles, and
                            // group 3) match on family, group, type, connection style and display
                            // size instead of diameter; no match gives a null size.
                            this.SelectedAnchorSize =
                            this.AnchorSizes.Where(
                                x => x.AnchorFamilyID == this.ActiveAnchor.AnchorFamilyId
                                     && x.AnchorGroupId == this.ActiveAnchor.AnchorGroupId
                                     && x.AnchorTypeID == this.ActiveAnchor.AnchorTypeId
                                     && x.ConnectionStyleID == this.ActiveAnchor.ConnectionStyleId
                                     && x.AnchorDisplaySize == this.ActiveAnchor.AnchorDisplaySize).FirstOrDefault();
                        }
                    }
                    else
                    {
                        this.SelectedAnchorSize = this.AnchorSizes.FirstOrDefault();
                    }
                }
                else
                {
                    // A null or empty list clears the size, which sends no ConnectionStyle message
                    // and loads no additional properties.
                    this.SelectedAnchorSize = null;
                }
            }
        }

        /// <summary>
        /// The value for Selected Anchor Size.
        /// </summary>
        private AnchorSize _selectedAnchorSize;

        /// <summary>
        /// Gets or sets the selected anchor size.
        /// </summary>
        /// <value>The selected anchor size.</value>
        public AnchorSize SelectedAnchorSize
        {
            get
            {
                return this._selectedAnchorSize;
            }

            set
            {
                // As with the material, only the store is skipped for an equal value; every set
                // still notifies, updates the business object and resends messages.
                if (value != this._selectedAnchorSize)
                {
                    this._selectedAnchorSize = value;
                }

                this.RaisePropertyChanged("SelectedAnchorSize");

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    // Under BaseMounted this is the business-object property that the two
                    // additional-property handlers later write their picks into.
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorSize = value;
                }

                // The ConnectionStyle message is sent with no key. It carries the group, the
                // connection style, the size, the tree flag and ActiveAnchor, so receivers can
                // match the tree's choice while the flag is set. A null size sends nothing.
                if (value != null)
                {
                    Messenger.Default.Send(
                        new ConnectionStyle()
                            {
                                 AnchorGroupID = this.SelectedAnchorSize.AnchorGroupId,
                                 ConnectionStyleId = this.SelectedAnchorSize.ConnectionStyleID,
                                 SelectedAnchorSize = this.SelectedAnchorSize,
                                 IsSetActiveAnchorFromAnchorTree = this._isSetActiveFromAnchorTree,
                                 ActiveAnchorFromAnchorTree = this.ActiveAnchor,
                             });
                }

                // A family must be selected before any size is assigned, since
                // SelectedAnchor.AnchorGroupId is read for every value, including null; a null
                // size or material then skips both branches.
                if (this.SelectedAnchor.AnchorGroupId == 1 && this.SelectedAnchorMaterial != null
                    && this.SelectedAnchorSize != null)
                {
                    // Mechanical Anchors.
                    try
                    {
                        // Mechanical properties are looked up from family, material and size
                        // together, which is why both are checked above before this load.
                        this.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors = this.LoadAdditionalPropertiesForMechanicalAnchors(
                            this.SelectedAnchor,
                            this.SelectedAnchorMaterial,
                            this.SelectedAnchorSize);

                        // On a tree pick each property row is stamped with ActiveAnchor and the
                        // flag before sending, so the receiver can preselect the tree's row;
                        // ToList builds a new list, but the rows stamped are the same objects held
                        // by the collection.
                        if (this._isSetActiveFromAnchorTree
                            && this.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
                        {
                            this.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.ToList().ForEach(
                                x =>
                                    {
                                        x.ActiveAnchor = this.ActiveAnchor;
                                        x.IsSetActiveFromAnchorTree = this._isSetActiveFromAnchorTree;
                                    });
                        }

                        // Sent with no key, and only after the collection is stored on
                        // SelectedAnchorSize, so code reading the size sees the same list.
                        Messenger.Default.Send(this.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors);
                    }
                    catch (Exception ex)
                    {
                        // Shows the loader's exception text, such as its no-data message, instead
                        // of letting it leave the setter; the size stays selected and keeps
                        // whatever additional properties it had before.
                        WPFMessageBox.Show(
                            LocalizedText.Error,
                            ex.Message,
                            WPFMessageBoxButtons.Close);
                    }
                }
                else if (this.SelectedAnchor.AnchorGroupId == 3 && this.SelectedAnchor.AnchorFamilyID != 20
                         && this.SelectedAnchor.AnchorFamilyID != 36 && this.SelectedAnchor.AnchorFamilyID != 37
                         && this.SelectedAnchor.AnchorFamilyID != 38 && this.SelectedAnchorMaterial != null
                         && this.SelectedAnchorSize != null)
                {
                    // As in the mechanical branch, a "No data found" exception thrown by the
                    // loader is shown to the user instead of leaving the property setter.
                    try
                    {
                        // Unlike the mechanical branch, these rows are sent without being stamped
                        // with the tree flag or ActiveAnchor.
                        this.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors = this.LoadAdditionalPropertiesForCastInPlaceAnchorsAnchors(this.SelectedAnchor,this.SelectedAnchorMaterial,this.SelectedAnchorSize);
                        Messenger.Default.Send(this.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors);
                    }
                    catch (Exception ex)
                    {
                        WPFMessageBox.Show(
                            LocalizedText.Error,
                            ex.Message,
                            WPFMessageBoxButtons.Close);
                    }
                }
            }
        }

        /// <summary>
        /// The value for Selected Mechanical Anchor.
        /// </summary>
        private AnchorFamily _selectedMechanicalAnchor;

        /// <summary>
        /// The value for Selected Chemical Anchor.
        /// </summary>
        private AnchorFamily _selectedChemicalAnchor;

        /// <summary>
        /// The value for Selected Cast In Place Anchor.
        /// </summary>
        private AnchorFamily _selectedCastInPlaceAnchor;

        /// <summary>
        /// Gets or sets the selected mechanical anchor.
        /// </summary>
        /// <value>The selected mechanical anchor.</value>
        public AnchorFamily SelectedMechanicalAnchor
        {
            get
            {
                return this._selectedMechanicalAnchor;
            }

            set
            {
                // Unlike the other two group setters, this one also runs when only SelectedAnchor
                // differs from value. For example, setting null while a chemical family is
                // selected still notifies, closes the popup and resets the other two index fields.
                if (this._selectedMechanicalAnchor != value || this.SelectedAnchor != value)
                {
                    this._selectedMechanicalAnchor = value;
                    this.RaisePropertyChanged("SelectedMechanicalAnchor");
                    // Any change in a group selection closes the popup, so choosing from a list
                    // ends the popup.
                    this.IsPopUpOpen = false;

                    if (value != null)
                    {
                        // For a group-1 family, setting SelectedAnchor runs the full cascade and
                        // already clears the chemical and cast-in-place selections, so the
                        // explicit resets below find them null and do nothing.
                        this.SelectedAnchor = this.SelectedMechanicalAnchor;
                        // The other two group lists are rebuilt as new collections from Anchors,
                        // so their bindings receive fresh lists after a mechanical pick.
                        this.ChemicalAnchors = this.Anchors.Where(x => x.AnchorGroupId == 2).ToObservableCollection();
                        this.CastInPlaceAnchors = this.Anchors.Where(x => x.AnchorGroupId == 3).ToObservableCollection();
                        this.SelectedChemicalAnchor = null;
                        this.SelectedCastInPlaceAnchor = null;
                    }

                    if (value == null)
                    {
                        // Only the backing fields change, so SelectedIndexCastInPlace and
                        // SelectedIndexChemical raise no notification for this reset to -1.
                        this._selectedIndexCastInPlace = -1;
                        this._selectedIndexChemical = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected chemical anchor.
        /// </summary>
        /// <value>The selected chemical anchor.</value>
        public AnchorFamily SelectedChemicalAnchor
        {
            get
            {
                return this._selectedChemicalAnchor;
            }

            set
            {
                // The guard compares only the stored value; the extra SelectedAnchor comparison of
                // the mechanical setter is not used here or in SelectedCastInPlaceAnchor.
                if (this._selectedChemicalAnchor != value)
                {
                    this._selectedChemicalAnchor = value;
                    this.RaisePropertyChanged("SelectedChemicalAnchor");
                    this.IsPopUpOpen = false;

                    if (value != null)
                    {
                        // Same sequence as the mechanical setter: SelectedAnchor runs the cascade,
                        // then the mechanical and cast-in-place lists are rebuilt and their
                        // selections cleared.
                        this.SelectedAnchor = this.SelectedChemicalAnchor;
                        this.MechanicalAnchors = this.Anchors.Where(x => x.AnchorGroupId == 1).ToObservableCollection();
                        this.CastInPlaceAnchors = this.Anchors.Where(x => x.AnchorGroupId == 3).ToObservableCollection();
                        // Because SelectedAnchor is now non-null, clearing the mechanical
                        // selection passes its guard again, notifies, and sets both the chemical
                        // and cast-in-place index fields to -1, even though a chemical family was
                        // just chosen.
                        this.SelectedMechanicalAnchor = null;
                        this.SelectedCastInPlaceAnchor = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected cast in place anchor.
        /// </summary>
        /// <value>The selected cast in place anchor.</value>
        public AnchorFamily SelectedCastInPlaceAnchor
        {
            get
            {
                return this._selectedCastInPlaceAnchor;
            }

            set
            {
                if (this._selectedCastInPlaceAnchor != value)
                {
                    this._selectedCastInPlaceAnchor = value;
                    this.RaisePropertyChanged("SelectedCastInPlaceAnchor");
                    this.IsPopUpOpen = false;

                    if (value != null)
                    {
                        // Same sequence for cast-in-place picks; for families 20, 36, 37 and 38,
                        // SelectedAnchor also sends CastInPlaceBoltSelected when _isInitialLoad is
                        // true.
                        this.SelectedAnchor = this.SelectedCastInPlaceAnchor;
                        this.MechanicalAnchors = this.Anchors.Where(x => x.AnchorGroupId == 1).ToObservableCollection();
                        this.ChemicalAnchors = this.Anchors.Where(x => x.AnchorGroupId == 2).ToObservableCollection();
                        this.SelectedChemicalAnchor = null;
                        // As in the chemical setter, clearing the mechanical selection passes its
                        // guard whenever SelectedAnchor is non-null and sets both other index
                        // fields to -1.
                        this.SelectedMechanicalAnchor = null;
                    }
                }
            }
        }

        /// <summary>
        /// Load Additional Properties For MechanicalAnchors
        /// </summary>
        /// <param name="selectedAnchor">
        /// The anchor.
        /// </param>
        /// <param name="selectedAnchorMaterial">
        /// The anchor material.
        /// </param>
        /// <param name="selectedAnchorSize">
        /// The anchor size.
        /// </param>
        /// <returns>Observable Collection of Anchor Size Additional Properties For Mechanical Anchors.</returns>
        private ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>  LoadAdditionalPropertiesForMechanicalAnchors(
            AnchorFamily selectedAnchor,
            AnchorMaterial selectedAnchorMaterial,
            AnchorSize selectedAnchorSize)
        {
            try
            {
                // Starts as an empty collection, which is what is returned when the lookup yields
                // a null DataSet.
                var list = new ObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>();

                int baseMaterialId =Globals.Default.BaseMaterialId ;
                // A null material is sent as MaterialID 0; the literal 1 and the empty string are
                // passed as they stand, together with the global design unit, design type and base
                // material.
                DataSet dataSet = LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchors(
                    selectedAnchor.AnchorFamilyID,
                    selectedAnchor.AnchorGroupId,
                    selectedAnchor.AnchorTypeID,
                    selectedAnchorMaterial == null ? 0 : selectedAnchorMaterial.MaterialID,
                    selectedAnchorSize.AnchorDisplaySize,
                    Globals.Default.CurrentDesignUnit,
                    1,
                    (int)Globals.Default.DesignType,
                    baseMaterialId,"");

                if (dataSet != null)
                {
                    // Only the first table of the DataSet is converted into property rows.
                    list = dataSet.Tables[0].ToObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>();
                    // An empty result becomes an exception so the caller's message box reports it,
                    // whereas a null DataSet returns the empty list without error.
                    if (list == null || list.Count == 0)
                    {
                        throw new Exception("No data found for AdditionalPropertiesForMechanicalAnchors!");
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                
                Log.WriteLog("Error while getting the data LoadAdditionalPropertiesForMechanicalAnchors()",LogType.Error,ex);
                // Logged, then rethrown with its original stack; the SelectedAnchorSize setter
                // catches it and shows the message.
                throw;
            }
        }

        /// <summary>
        /// Load Additional Properties For Cast In Place Anchor
        /// </summary>
        /// <param name="selectedAnchor">
        /// The anchor.
        /// </param>
        /// <param name="selectedAnchorMaterial">
        /// The anchor material.
        /// </param>
        /// <param name="selectedAnchorSize">
        /// The anchor size.
        /// </param>
        /// <returns>Observable Collection of Anchor Size Additional Properties For Cast In Place Anchors.</returns>
        private ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors> LoadAdditionalPropertiesForCastInPlaceAnchorsAnchors( AnchorFamily selectedAnchor, AnchorMaterial selectedAnchorMaterial,AnchorSize selectedAnchorSize)
        {
            try
            {
                // The preset ID is 1 by default and 3 when the global preset is CastInPlaceAnchor,
                // so a BaseMounted design sends 1.
                int presetId = 1;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.CastInPlaceAnchor)
                {
                    presetId = 3;
                }

                var list = new ObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>();

                // A null material is sent as MaterialID 0, as in the mechanical loader, with the
                // display size and global design unit.
                DataSet dataSet = LoadLookupValues.LoadAdditionalPropertiesForCastInPlaceAnchors(
                    selectedAnchor.AnchorFamilyID,
                    selectedAnchor.AnchorGroupId,
                    selectedAnchor.AnchorTypeID,
                    selectedAnchorMaterial == null ? 0 : selectedAnchorMaterial.MaterialID,
                    selectedAnchorSize.AnchorDisplaySize,
                    presetId,
                    Globals.Default.CurrentDesignUnit);

                if (dataSet != null)
                {
                    list = dataSet.Tables[0].ToObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>();
                    // Same rule as the mechanical loader: an empty table throws, a null DataSet
                    // returns an empty list.
                    if (list == null || list.Count == 0)
                    {
                        throw new Exception("No data found for LoadAdditionalPropertiesForCastInPlaceAnchorsAnchors!");
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                Log.WriteLog( "Error while getting the data LoadAdditionalPropertiesForCastInPlaceAnchorsAnchors()", LogType.Error, ex);
                // Rethrown after logging, for the SelectedAnchorSize setter to catch and show.
                throw;
            }
        }


        /// <summary>
        ///     Setup the Anchor Materials list
        /// </summary>
        /// <returns>
        /// The <see cref="ObservableCollection" />.
        /// </returns>
        private ObservableCollection<AnchorMaterial> LoadAnchorMaterials(
            AnchorFamily selectedAnchor,
            int designType,
            int specificationId)
        {
            // Failures do not propagate: a thrown lookup or conversion is logged and shown as a
            // loading warning, and the empty collection is returned, which the AnchorMaterials
            // setter turns into a null material.
            var anchorMaterials = new ObservableCollection<AnchorMaterial>();
            try
            {
                DataSet dataset = LoadLookupValues.GetAnchorMaterialsForSelectedAnchorCBP(selectedAnchor.AnchorFamilyID, selectedAnchor.AnchorGroupId, selectedAnchor.AnchorTypeID, designType, specificationId);
                if (dataset != null)
                {
                    // Only the first table is converted; a null DataSet leaves the empty
                    // collection.
                    anchorMaterials = dataset.Tables[0].ToObservableCollection<AnchorMaterial>();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting the data LoadAnchorMaterials()", LogType.Error, ex);
                WPFMessageBox.Show(
                LocalizedText.BraterioDesignAssist,
                LocalizedText.LoadingError,
                WPFMessageBoxButtons.Close,
                WPFMessageBoxImage.Warning);
            }

            return anchorMaterials;
        }

        /// <summary>
        ///     Setup the Anchor Sizes to the list
        /// </summary>
        /// <returns>
        /// The <see cref="ObservableCollection"/>.
        /// </returns>
        private ObservableCollection<AnchorSize> LoadAnchorSizes(
            AnchorFamily selectedAnchor,
            AnchorMaterial selectedAnchorMaterial = null)
        {
            // When no material is given (the group-2 path), MaterialID 0 is sent; the trailing
            // literal 1 is passed as it stands. On any error the empty collection is returned
            // after logging and a warning.
            var anchorSizes = new ObservableCollection<AnchorSize>();
            try
            {
                DataSet dataset = LoadLookupValues.GetAnchorsizesForSelectedAnchorCBP(selectedAnchor.AnchorFamilyID, selectedAnchor.AnchorGroupId, selectedAnchor.AnchorTypeID, selectedAnchorMaterial == null ? 0 : selectedAnchorMaterial.MaterialID, (int)Globals.Default.DesignType, Globals.Default.SelectedDesignMethod.Value, 1);
                if (dataset != null)
                {
                    anchorSizes = dataset.Tables[0].ToObservableCollection<AnchorSize>();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting the data LoadAnchorSizes()", LogType.Error, ex);
                WPFMessageBox.Show(
                LocalizedText.BraterioDesignAssist,
                LocalizedText.LoadingError,
                WPFMessageBoxButtons.Close,
                WPFMessageBoxImage.Warning);
            }

            return anchorSizes;
        }

        /// <summary>
        /// Setup the Anchor to the list
        /// </summary>
        /// <returns>
        /// The <see cref="ObservableCollection"/>.
        /// </returns>
        private ObservableCollection<AnchorFamily> LoadProducts(AnchorTypes anchorType, Method selectedMethod)
        {
            // Returns an empty collection when loading fails before assignment, after logging and
            // showing a warning; callers then see no families and SelectedAnchor becomes null.
            var anchors = new ObservableCollection<AnchorFamily>();

            try
            {
                var baseMaterialId = Globals.Default.BaseMaterialId;

                Stopwatch sw = new Stopwatch();
                sw.Start();

                // The cache file name joins the method value (0 when null), design method, design
                // type, base material, preset and culture. For example, method 2, design method 1
                // and base material 4 give CBPAnchors_2_1_<DesignType>_4_<preset>_<culture>.xml,
                // so a change to any of these settings selects a different file.
                string fname = "CBPAnchors_" + (selectedMethod == null ? 0 : selectedMethod.Value) + "_" + Globals.Default.SelectedDesignMethod.Value + "_" + Globals.Default.DesignType + "_" + baseMaterialId + "_" + Globals.Default.SelectedDesignPreset + "_" + Globals.Default.CurrentCulture + ".xml";
                string fpath = System.IO.Path.Combine(Shared.Utilities.GetApplicationFolder(), "TestData", "Anchors", fname);

                // With no cached file the families are queried and then saved to that path, so the
                // next call with the same settings reads the file instead of querying; an existing
                // file is not refreshed here.
                if (!System.IO.File.Exists(fpath))
                {
                    var dataset = LoadLookupValues.GetAnchorsForCBP(
                    anchorType,
                    (selectedMethod == null ? 0 : Convert.ToInt32(selectedMethod.Value)),
                    Globals.Default.SelectedDesignMethod.Value,
                    (int)Globals.Default.DesignType,
                    baseMaterialId);

                    if (dataset != null)
                    {
                        // Do not display Hilti Product for PDA
                        if (Globals.Default.AppSettingsFolder == "PDA")
                        {
                            // When AppSettingsFolder equals the literal checked above, the dataset
                            // passes through the data-access helper's product filter before
                            // conversion.
                            dataset = DataAccess.Helper.Utility.ProductsWithoutHilti(dataset);
                        }

                        anchors = dataset.Tables[0].ToObservableCollection<AnchorFamily>();

                        Repository rrpository = new Repository();
                        // The file is written before images are filled in below.
                        rrpository.Save<ObservableCollection<AnchorFamily>>(anchors, fpath);
                    }
                }
                else
                {
                    Repository rrpository = new Repository();
                    // Cached families are read back with DecryptProfile and filtered to drop
                    // AnchorBrandId 3; the fresh query path does not apply that brand filter here.
                    anchors = rrpository.DecryptProfile<ObservableCollection<AnchorFamily>>(fpath).Where(t => t.AnchorBrandId != 3).ToObservableCollection();
                }
                if(anchors!=null)
                {
                    // Images are filled for both paths, only where Image is still null, with one
                    // lookup per family.
                    foreach (var anchor in anchors)
                    {
                        if (anchor.Image == null)
                        {
                            anchor.Image = this.LoadImage(anchor.ImageID);
                        }
                    }
                }

                sw.Stop();
                // Elapsed time is logged only when loading succeeds, since the catch block skips
                // this line.
                Log.WriteLog("Perf - BME Anchors loaded in " + sw.ElapsedMilliseconds + " ms", LogType.Performance);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function getting the data", LogType.Error, ex);
                WPFMessageBox.Show(
                LocalizedText.BraterioDesignAssist,
                LocalizedText.LoadingError,
                WPFMessageBoxButtons.Close,
                WPFMessageBoxImage.Warning);
            }

            return anchors;
        }

        /// <summary>
        /// The load image.
        /// </summary>
        /// <param name="imageID">
        /// The image id.
        /// </param>
        /// <param name="tableName">
        /// The table Name.
        /// </param>
        /// <returns>
        /// The byte array of image.
        /// </returns>
        private byte[] LoadImage(int imageID, string tableName = "Image")
        {
            byte[] image = null;

            // The database image is used when the lookup returns one; otherwise a fixed gallery
            // file is used.
            var imagebyte = LoadLookupValues.LoadImageOnImageId(imageID, tableName);

            if (imagebyte != null)
            {
                return imagebyte;
            }

            // The fallback is the same PNG for every missing image, read from the application
            // folder and re-encoded as JPEG bytes; if the file cannot be read, the exception
            // reaches the catch block in LoadProducts.
            System.Drawing.Image img = System.Drawing.Image.FromFile(
            Shared.Utilities.GetApplicationFolder()
            + @"\\Images\\AnchorGallery\\"
            + "ChemicalAnchor.png");

            using (var ms = new System.IO.MemoryStream())
            {
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                image = ms.ToArray();
            }

            return image;
        }

        #region PropertyChanged

        /// <summary>
        /// The property changed event handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The raise property changed.
        /// </summary>
        /// <param name="propertyName">
        /// The property name.
        /// </param>
        public void RaisePropertyChanged(string propertyName)
        {
            // The null-conditional call makes raising with no subscribers do nothing; property
            // names are passed as strings and must match the property names exactly for bindings
            // to update.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

    }



}
