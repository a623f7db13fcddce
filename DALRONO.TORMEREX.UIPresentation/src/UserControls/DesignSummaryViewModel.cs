/*
 * Keeps a design's summary data (name, date, method, unit, type, project fields, notes and contact
 * fields) and mirrors every change into the business object of the preset that
 * Globals.Default.SelectedDesignPreset names. Data comes in three ways: bound setters for user
 * edits, a startup-project message that fills every field and stamps the file-identity fields, and
 * profile messages that fill the contact fields. Contact getters fill blank fields from the global
 * profile when read and push them to the module. Three setters validate, and their results back
 * INotifyDataErrorInfo. Each change is also broadcast through DetailSummaryTriggered.
 */
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using BusinessObjects.Messages.ErrorMessage;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;
using CommonValidations = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations.CommonValidations;
using LapSplice = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
using SpecialMomentFrame = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame;
using StarterBar = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using ShearDowels = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
using SpecialStructuralWall = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
using CBPLogic = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP;
using DeckLogic = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers;
using BaseMountedLogic = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Defines the <see cref="DesignSummaryViewModel" />
    /// </summary>
    public class DesignSummaryViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Declaration

        #region Private

        /// <summary>
        /// Defines the _designName
        /// </summary>
        private string _designName;
        /// <summary>
        /// The design date is nullable, so a design can exist without a date. Setting null is
        /// passed through to the module unchanged.
        /// </summary>
        private DateTime? _designDate;
        /// <summary>
        /// Defines the _designMethods
        /// </summary>
        private ObservableCollection<DesignMethod> _designMethods;

        /// <summary>
        /// Defines the _selectedDesignMethod
        /// </summary>
        private DesignMethod _selectedDesignMethod;

        /// <summary>
        /// Defines the _designUnits
        /// </summary>
        private ObservableCollection<DesignUnit> _designUnits;

        /// <summary>
        /// Defines the _selectedDesignUnit
        /// </summary>
        private DesignUnit _selectedDesignUnit;

        /// <summary>
        /// Defines the _designTypes
        /// </summary>
        private ObservableCollection<DesignType> _designTypes;

        /// <summary>
        /// Defines the _selectedDesigntype
        /// </summary>
        private DesignType _selectedDesigntype;

        /// <summary>
        /// Defines the _selectedDesignPreset
        /// </summary>
        private DesignPresets _selectedDesignPreset;

        /// <summary>
        /// Defines the _projectName
        /// </summary>
        private string _projectName;

        /// <summary>
        /// Defines the _projectAddress
        /// </summary>
        private string _projectAddress;

        /// <summary>
        /// Defines the _company
        /// </summary>
        private string _company;

        /// <summary>
        /// Defines the _projectEngineer
        /// </summary>
        private string _projectEngineer;

        /// <summary>
        /// Defines the _address
        /// </summary>
        private string _address;

        /// <summary>
        /// Defines the _phone
        /// </summary>
        private string _phone;

        /// <summary>
        /// Defines the _email
        /// </summary>
        private string _email;

        /// <summary>
        /// Defines the _designNotes
        /// </summary>
        private string _designNotes;

        /// <summary>
        /// Errors are keyed by property name. The concurrent dictionary lets validation results be
        /// stored from the thread the setter runs on. A value may be an empty or null list, and
        /// both count as no errors.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();
        #endregion
        #endregion

        #region Constructor(S)

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignSummaryViewModel"/> class.
        /// </summary>
        public DesignSummaryViewModel()
        {

            // The three lists are assigned through their public setters, so each raises
            // PropertyChanged. Inside the constructor no view has subscribed yet, so
            // RaisePropertyChanged finds a null handler and skips the call. The lists are
            // therefore in place silently before any binding reads them.
            LoadValues();
            // The startup-message token is cleared before registering, so that building this view
            // model again does not leave an earlier instance's handler still taking the same
            // message. LoadValues runs first because the handler looks up entries in
            // DesignMethods, DesignTypes and DesignUnits.
            Messenger.Default.Unregister("StartUpProjectMessageData");
            // OnStartUpProjectMessage is the only path in this class that copies the selected
            // method and preset into a module object. A design set up without this message keeps
            // whatever those two module fields held before, because the selection setters only
            // notify the view.
            Messenger.Default.Register<StartUpProjectMessage>("StartUpProjectMessageData",
                                                               OnStartUpProjectMessage);
            // Profile data arrives under the PopulateUserName token. Unlike the other two tokens,
            // no Unregister call comes before this registration. The third argument is passed to
            // the messenger as it stands.
            Messenger.Default.Register<ApplicationProfile>("PopulateUserName", OnUserNameLoad, "OnSaveProfileCompleted");
            // The Unregister call uses the same token and the same second argument as the Register
            // call on the next line. The two calls are paired, so each construction clears the
            // slot it is about to fill.
            Messenger.Default.Unregister("GetUpdatedDesignName", "OnGetUpdatedDesignName");
            // OnUpdatedDesignName hands the string straight to the DesignName setter. A name
            // change sent from elsewhere in the program therefore gets the same validation, title
            // update, warning message and module push as a name typed into this panel.
            Messenger.Default.Register<string>("GetUpdatedDesignName", OnUpdatedDesignName, "OnGetUpdatedDesignName");
        }

        /// <summary>
        /// The OnStartUpProjectMessage
        /// </summary>
        /// <param name="obj">The obj<see cref="StartUpProjectMessage"/></param>
        private void OnStartUpProjectMessage(StartUpProjectMessage obj)
        {
            // The steps run in a fixed order: local properties first, then the per-preset module
            // copy, then the title, then SerializedContent. The local setters already push to the
            // active module, so the switch below partly repeats their writes. It also adds the
            // fields they never cover: selections, unit, type, version and file identity.
            try
            {
                // Assigning DesignName runs the full setter. That means the validator with a
                // blocking wait for its result, a new error list, a blocking dispatch of the title
                // update to the UI thread, a warning message, both summary messages and a push to
                // the active module.
                DesignName = obj.DesignName;
                // The date is assigned before the three selection lookups. Its module write
                // therefore happens even if a lookup below throws and sends control to the catch
                // block.
                DesignDate = obj.DesignDate; 
                // SingleOrDefault gives null when no entry has the incoming Value, and it throws
                // when two entries share it. A null selection later fails at
                // SelectedDesignMethod.Name, which lands in the catch below. Values set before
                // that point stay set.
                SelectedDesignMethod = (DesignMethods.Where(t => t.Value == obj.SelectedDesignMethod.Value)).SingleOrDefault<DesignMethod>();
                // The preset from the message is stored locally and copied into the module, but it
                // does not choose which module is written.
                SelectedDesignPreset = obj.SelectedDesignPreset;
                // Type and unit are matched the same way as the method, by Value. If
                // obj.SelectedDesignType is null, the first comparison inside the lambda throws
                // and control goes to the catch. If DesignTypes is empty, no comparison runs and
                // the selection simply becomes null.
                SelectedDesignType = (DesignTypes.Where(t => t.Value == obj.SelectedDesignType.Value)).SingleOrDefault<DesignType>();
                // Example: DesignUnits holds entries with Values a and b. A message carrying b
                // selects the b entry. A message carrying c matches nothing, so SelectedDesignUnit
                // becomes null, and that null then stops the SerializedContent writes further
                // down.
                SelectedDesignUnit = (DesignUnits.Where(t => t.Value == obj.SelectedDesignUnit.Value)).SingleOrDefault<DesignUnit>();
                // A blank or whitespace project name or address is replaced by the localized
                // "Untitled" text. On this path the setters below therefore always get a non-empty
                // value.
                ProjectName = string.IsNullOrWhiteSpace(obj.ProjectName) ? LocalizedText.Untitled : obj.ProjectName;
                // The address gets the same Untitled replacement. The address setter's own empty
                // test is IsNullOrEmpty, so outside this handler a whitespace-only address would
                // reach the module unchanged rather than as Untitled.
                ProjectAddress = string.IsNullOrWhiteSpace(obj.ProjectAddress) ? LocalizedText.Untitled : obj.ProjectAddress;
                // Notes get no default. A null or empty note goes into the DesignNotes setter,
                // which stores String.Empty in the module. For the rectangular-slab, top-of-deck
                // and base-mounted presets it also clears AdditionalComments.
                DesignNotes = obj.DesignNotes;

                //This is used to share design summary to all design methods. so that single time entering will be loaded in all design methods.
                switch (Globals.Default.SelectedDesignPreset)
                {
                    // Each branch copies the view model's current property values, not the
                    // message's raw ones. So the module stores the Untitled defaults and the
                    // matched selection objects, which may be null when nothing matched.
                    case DesignPresets.LapSplice:
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedDesignMethod = SelectedDesignMethod;
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.SelectedDesignPreset = SelectedDesignPreset;
                        // The DesignName and DesignDate setters above already wrote these two
                        // values to this same object, because they switch on the same global
                        // preset. These writes store the same values again.
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.DesignName = DesignName;
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.DesignDate = DesignDate;
                        // Only the four PIR presets get DesignUnitValue here. The CBP,
                        // CrackControl, AnchorageIntoDeck and BaseMountedEquipment branches leave
                        // it out and some of them write DesignLanguage instead. Keep these
                        // per-preset differences when merging branches.
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.DesignUnitValue = Globals.Default.CurrentDesignUnit.ToString();
                        // DesignType is taken from Globals.Default.DesignType, not from
                        // SelectedDesignType. The stored text follows the global setting even when
                        // the message selected a different type or no type matched.
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.DesignType = Globals.Default.DesignType.ToString();
                        // The module records the running application's version here.
                        // SerializedContent below prefers the message's version when one is
                        // present, so for a file written by another build the two can hold
                        // different version strings.
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.ApplicationVersion = Globals.Default.ApplicationVersion.ToString();
                        // Project name, address and notes are read back through the properties,
                        // which hold the values the setters above just stored, including any
                        // Untitled replacement.
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.ProjectName = this.ProjectName;
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.ProjectAddress = this.ProjectAddress;
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.DesignNotes = this.DesignNotes;
                        // A unique ID is only generated when none exists, so a design that is
                        // opened again keeps its identity. FileCreatedDate is only stamped while
                        // it still holds DateTime.MinValue, the default for an unset DateTime.
                        // FileUpdatedDate is overwritten on every startup message.
                        if (LapSplice.LapSplice.Instance._lapspliceBusinessObject.FileUniqueID == null || LapSplice.LapSplice.Instance._lapspliceBusinessObject.FileUniqueID == String.Empty)
                        {
                            // Guid.NewGuid().ToString() gives the 36-character hyphenated form.
                            // The ID is written once and kept, so saving and reopening the design
                            // keeps the same identity.
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                        }
                        if (LapSplice.LapSplice.Instance._lapspliceBusinessObject.FileCreatedDate == DateTime.MinValue)
                        {
                            // DateTime.Now is local time, so both the created stamp and the
                            // updated stamp are in the machine's time zone, not UTC.
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.FileCreatedDate = DateTime.Now;
                        }
                        // Each startup message counts as an update, so FileUpdatedDate moves
                        // forward even when nothing else changed.
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.FileUpdatedDate = DateTime.Now;
                        break;

                    // The SpecialMomentFrame branch runs the same sequence as LapSplice on its own
                    // object: selections, name, date, unit, type, version, project fields, then
                    // the ID and the two file dates.
                    case DesignPresets.SpecialMomentFrame:
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedDesignMethod = SelectedDesignMethod;
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedDesignPreset = SelectedDesignPreset;
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignName = DesignName;
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignDate = DesignDate;
                        // DesignUnitValue comes from Globals.Default.CurrentDesignUnit rather than
                        // SelectedDesignUnit. The module records the global unit even when the
                        // matched selection differs or is null.
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignUnitValue = Globals.Default.CurrentDesignUnit.ToString();
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignType = Globals.Default.DesignType.ToString();
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ApplicationVersion = Globals.Default.ApplicationVersion.ToString();
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectName = this.ProjectName;
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectAddress = this.ProjectAddress;
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignNotes = this.DesignNotes;
                        if (SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.FileUniqueID == null || SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.FileUniqueID == String.Empty)
                        {
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                        }
                        if (SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.FileCreatedDate == DateTime.MinValue)
                        {
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.FileCreatedDate = DateTime.Now;
                        }
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.FileUpdatedDate = DateTime.Now;

                        break;

                    // StarterBars gets the same ten fields and the same three file-identity rules
                    // as the other PIR branches, on the starter-bar business object.
                    case DesignPresets.StarterBars:
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.SelectedDesignMethod = SelectedDesignMethod;
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.SelectedDesignPreset = SelectedDesignPreset;
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.DesignName = DesignName;
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.DesignDate = DesignDate;
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.DesignUnitValue = Globals.Default.CurrentDesignUnit.ToString();
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.DesignType = Globals.Default.DesignType.ToString();
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.ApplicationVersion = Globals.Default.ApplicationVersion.ToString();
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.ProjectName = this.ProjectName;
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.ProjectAddress = this.ProjectAddress;
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.DesignNotes = this.DesignNotes;
                        if (StarterBar.StarterBar.Instance._starterBarBusinessObject.FileUniqueID == null || StarterBar.StarterBar.Instance._starterBarBusinessObject.FileUniqueID == String.Empty)
                        {
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                        }
                        if (StarterBar.StarterBar.Instance._starterBarBusinessObject.FileCreatedDate == DateTime.MinValue)
                        {
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.FileCreatedDate = DateTime.Now;
                        }
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.FileUpdatedDate = DateTime.Now;
                        break;

                    // ShearDowels follows the identical pattern. Its ID and created date are kept
                    // separately from the other modules' values, because each preset has its own
                    // business object.
                    case DesignPresets.ShearDowels:
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedDesignMethod = SelectedDesignMethod;
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.SelectedDesignPreset = SelectedDesignPreset;
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.DesignName = DesignName;
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.DesignDate = DesignDate;
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.DesignUnitValue = Globals.Default.CurrentDesignUnit.ToString();
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.DesignType = Globals.Default.DesignType.ToString();
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.ApplicationVersion = Globals.Default.ApplicationVersion.ToString();
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.ProjectName = this.ProjectName;
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.ProjectAddress = this.ProjectAddress;
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.DesignNotes = this.DesignNotes;
                        if (ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.FileUniqueID == null || ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.FileUniqueID == String.Empty)
                        {
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                        }
                        if (ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.FileCreatedDate == DateTime.MinValue)
                        {
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.FileCreatedDate = DateTime.Now;
                        }
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.FileUpdatedDate = DateTime.Now;
                        break;

                    // SpecialStructuralWall is the last of the four branches that write
                    // DesignUnitValue. The branches after it leave the unit out.
                    case DesignPresets.SpecialStructuralWall:
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedDesignMethod = SelectedDesignMethod;
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedDesignPreset = SelectedDesignPreset;
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignName = DesignName;
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignDate = DesignDate;
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignUnitValue = Globals.Default.CurrentDesignUnit.ToString();
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignType = Globals.Default.DesignType.ToString();
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ApplicationVersion = Globals.Default.ApplicationVersion.ToString();
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectName = this.ProjectName;
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectAddress = this.ProjectAddress;
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignNotes = this.DesignNotes;
                        if (SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.FileUniqueID == null || SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.FileUniqueID == String.Empty)
                        {
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                        }
                        if (SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.FileCreatedDate == DateTime.MinValue)
                        {
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.FileCreatedDate = DateTime.Now;
                        }
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.FileUpdatedDate = DateTime.Now;
                        break;

                    // CBP and CrackControl share the single RectangularSlab business object, so
                    // both presets read and write the same data.
                    case DesignPresets.RectangularSlab:
                    // Both presets write the same slab object. Switching between them therefore
                    // keeps a single FileUniqueID and a single FileCreatedDate, and each startup
                    // message under either preset moves the same FileUpdatedDate.
                    case DesignPresets.TopOfDeckMember:
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedDesignMethod = SelectedDesignMethod;
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedDesignPreset = SelectedDesignPreset;
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignName = DesignName;
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignDate = DesignDate;
                        // No DesignUnitValue is written in this branch, so the slab object keeps
                        // whatever unit value it already held.
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignType = Globals.Default.DesignType.ToString();
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ApplicationVersion = Globals.Default.ApplicationVersion.ToString();
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectName = this.ProjectName;
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectAddress = this.ProjectAddress;
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignNotes = this.DesignNotes;
                        if (CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.FileUniqueID == null || CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.FileUniqueID == String.Empty)
                        {
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                        }
                        if (CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.FileCreatedDate == DateTime.MinValue)
                        {
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.FileCreatedDate = DateTime.Now;
                        }
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.FileUpdatedDate = DateTime.Now;
                        // DesignLanguage is the text of Globals.Default.CurrentCulture at the time
                        // of the message. Opening the design again under another culture
                        // overwrites it.
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                        break;

                    // The soffit branch matches the slab branch, including DesignLanguage and the
                    // absent unit, but it writes to its own object with its own file identity.
                    case DesignPresets.SoffitOfDeckMember:
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedDesignMethod = SelectedDesignMethod;
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedDesignPreset = SelectedDesignPreset;
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignName = DesignName;
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignDate = DesignDate;
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignType = Globals.Default.DesignType.ToString();
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ApplicationVersion = Globals.Default.ApplicationVersion.ToString();
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ProjectName = this.ProjectName;
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ProjectAddress = this.ProjectAddress;
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignNotes = this.DesignNotes;
                        if (DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.FileUniqueID == null || DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.FileUniqueID == String.Empty)
                        {
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                        }
                        if (DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.FileCreatedDate == DateTime.MinValue)
                        {
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.FileCreatedDate = DateTime.Now;
                        }
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.FileUpdatedDate = DateTime.Now;
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                        break;

                    // BaseMounted repeats the soffit pattern on the base-mounted object. Its
                    // DesignNotes setter elsewhere also keeps AdditionalComments in step, and this
                    // branch leaves that field as it is.
                    case DesignPresets.BaseMounted:
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedDesignMethod = SelectedDesignMethod;
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedDesignPreset = SelectedDesignPreset;
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignName = DesignName;
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignDate = DesignDate;
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignType = Globals.Default.DesignType.ToString();
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ApplicationVersion = Globals.Default.ApplicationVersion.ToString();
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectName = this.ProjectName;
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectAddress = this.ProjectAddress;
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignNotes = this.DesignNotes;
                        if (BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.FileUniqueID == null || BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.FileUniqueID == String.Empty)
                        {
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                        }
                        if (BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.FileCreatedDate == DateTime.MinValue)
                        {
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.FileCreatedDate = DateTime.Now;
                        }
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.FileUpdatedDate = DateTime.Now;
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                        break;
                }

                // The title is refreshed from the final DesignName after the module data has been
                // filled.
                BindDesignNameInTitle bindName = new BindDesignNameInTitle();
                // The name passed here is the property value after all the setters above have run.
                // It equals obj.DesignName, because the setter stores any value that differs from
                // the old one.
                bindName.start(DesignName);
                // SerializedContent takes the names and values of the three selections. A null
                // selection throws here, and nothing after it in this block is written.
                SerializedContent.Instance.DesignName = DesignName;
                // SerializedContent is a single shared instance, so these writes replace what the
                // previous design left there. The contact fields are not written to it by this
                // handler.
                SerializedContent.Instance.DesignDate = DesignDate;
                SerializedContent.Instance.DesignMethodName = SelectedDesignMethod.Name;
                SerializedContent.Instance.DesignMethodValue = SelectedDesignMethod.Value;
                // The order matters when a selection is null. A null method stops the writes
                // before any selection field, a null type stops them after the method fields, and
                // a null unit stops them after the type fields. Notes, project fields and version
                // are then left from before.
                SerializedContent.Instance.DesignTypeName = SelectedDesignType.Name;
                SerializedContent.Instance.DesignTypeValue = SelectedDesignType.Value;
                SerializedContent.Instance.DesignUnitName = SelectedDesignUnit.Name;
                SerializedContent.Instance.DesignUnitValue = SelectedDesignUnit.Value;
                // Notes are copied as they are held, which may be null. Only the module copy is
                // normalised to String.Empty by the setter.
                SerializedContent.Instance.DesignNotes = DesignNotes;
                SerializedContent.Instance.ProjectName = ProjectName;
                SerializedContent.Instance.ProjectAddress = ProjectAddress;
                // The message's version wins when it is present. Otherwise the running
                // application's version is recorded.
                if (String.IsNullOrWhiteSpace(obj.ApplicationVersion))
                {
                    // A null, empty or whitespace-only version in the message takes this branch,
                    // because IsNullOrWhiteSpace covers all three.
                    SerializedContent.Instance.ApplicationVersion = Globals.Default.ApplicationVersion;
                }
                else
                {
                    SerializedContent.Instance.ApplicationVersion = obj.ApplicationVersion;
                }
            }

            #region Log Error
            catch (Exception ex)
            {
                // Any failure while applying the startup data is logged and shown as one generic
                // error box. The handler does not roll back fields it already assigned.
                Log.WriteLog("Error while settingup startupProject-DesignSummaryVM", LogType.EXCEPTION, ex);

                // The box's title and text both come from localized resources. The exception
                // details go only to the log, so the user sees the same message whatever step
                // failed.
                CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.StartUpError,
                CustomControls.WPFMessageBoxButtons.OK, CustomControls.WPFMessageBoxImage.Error);
            }
            #endregion
        }

        /// <summary>
        /// This handler for the PopulateUserName token rebuilds four contact fields and assigns
        /// each one through its setter. Every non-null result is pushed to the active module and
        /// sends the summary messages, so one profile message causes up to four rounds of
        /// DetailSummaryTriggered.
        /// </summary>
        public void OnUserNameLoad(ApplicationProfile ProfileInfo)
        {
            // If both Mobile and Phone are null, the first branch runs, because null differs from
            // "", and the result is "M:  P: " with nothing after either label. The Phone setter
            // then pushes that text to the module.
            string phone = string.Empty;

            // The profile parts are compared with "" only. A null Mobile or Phone counts as
            // present. Example: Mobile "111", Phone "222" gives "M: 111 P: 222". Mobile only gives
            // "M: 111". Phone only gives " P: 222", with a leading space. If both are empty the
            // result stays string.Empty.
            if (Globals.Default.ProfileInformation.Mobile != "" && Globals.Default.ProfileInformation.Phone != "")
            {
                phone = "M:" + " " + Globals.Default.ProfileInformation.Mobile + " " + "P:" + " " + Globals.Default.ProfileInformation.Phone;
            }
            else if (Globals.Default.ProfileInformation.Mobile != "" && Globals.Default.ProfileInformation.Phone == "")
            {
                phone = "M:" + " " + Globals.Default.ProfileInformation.Mobile;
            }
            else if (Globals.Default.ProfileInformation.Mobile == "" && Globals.Default.ProfileInformation.Phone != "")
            {
                phone = " " + "P:" + " " + Globals.Default.ProfileInformation.Phone;
            }

            // The phone text comes from Globals.Default.ProfileInformation, while the other fields
            // come from the ProfileInfo argument. The two sources are only consistent if the
            // global profile has already been updated when this message arrives.
            Company = ProfileInfo.OrganizationName;
            // A phone of string.Empty is still pushed to the module, because the setter only skips
            // null. The Phone getter later treats that blank field as unset and rebuilds the text
            // from the global profile on each read.
            Phone = phone;
            // Example: first "A", last "B" gives "A B". An empty part still leaves its separating
            // space.
            ProjectEngineer = ProfileInfo.FirstName + " " + ProfileInfo.LastName;
            // The five parts are joined with single spaces and nothing is trimmed. Empty parts
            // leave runs of spaces, for example "Line1  City State Zip" when AddressLine2 is
            // empty.
            Address = ProfileInfo.AddressLine1 + " " + ProfileInfo.AddressLine2 + " " + ProfileInfo.City + " " + ProfileInfo.State + " " + ProfileInfo.Zip;
        }

        /// <summary>
        /// This handler for the GetUpdatedDesignName token goes through the full DesignName setter,
        /// so the new name is validated, shown in the title and pushed to the active module.
        /// </summary>
        public void OnUpdatedDesignName(string designName)
        {
            DesignName = designName;
        }
        #endregion
        #region Public

        /// <summary>
        /// Gets or sets the DesignName
        /// </summary>
        public string DesignName
        {
            get
            {
                return _designName;
            }
            set
            {
                // Only the field assignment is guarded. Validation, notifications, the title
                // update and the module push run even when the same value is set again.
                if (value != _designName)
                    _designName = value;
                // The validation task is read with .Result, which blocks the calling thread until
                // it finishes. ErrorsChanged is raised after _PropertyErrors is updated, so a
                // listener that reads GetErrors at once gets the new list.
                RaisePropertyChanged("DesignName");Task<RandomErrorMessage> t = CommonValidations.ValidateDesignName(value);
                // The stored list replaces any earlier errors for this field. An empty or null
                // list makes the field count as valid in ErrorsPresent.
                _PropertyErrors["DesignName"] = t.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("DesignName"));
                // Invoke runs the title update synchronously on the UI thread, so this setter can
                // be called from a worker thread. Example: name "slab a" gives the title
                // "<application name>-SLAB A". A null name, an empty window list or a first window
                // that is not MainWindow makes this step fail. The failure is logged, and the
                // resource and global name are then left unchanged.
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                    {
                        try
                        {
                            if (Application.Current.Windows.Count > 0)
                            {
                                (Application.Current.Windows[0] as MainWindow).Title = LocalizedText.BraterioDesignAssist + "-" + value.ToUpper();
                                // The name is copied to the application resources and to Globals
                                // only inside the try, after the title has been set.
                                Application.Current.Resources["DesignName"] = value;
                                Globals.Default.DesignName = value;
                            }
                        }
                        catch (Exception e)
                        {
                            Log.WriteLog("Error while binding design name in title", LogType.EXCEPTION, e);
                        }
                    });


                // The message key is the validator's key plus the property name, so each field's
                // message stays separate from the others.
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(t.Result.Key + "DesignName", t.Result.Value));
                // Any change to the summary notifies the profile-save and report-preview
                // listeners. The argument is sent as the payload to both.
                DetailSummaryTriggered(true);
                // Only the business object of the globally selected preset is updated. The other
                // modules pick the value up through the startup message. A preset not listed here
                // gets no update.
                switch (Globals.Default.SelectedDesignPreset)
                {
                    // Every pushing setter uses this switch shape, with one case per preset.
                    // RectangularSlab and TopOfDeckMember write the same slab object, and any
                    // preset without a case causes no module write.
                    case DesignPresets.StarterBars:
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.DesignName = value;
                        break;
                    case DesignPresets.LapSplice:
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.DesignName = value;
                        break;
                    case DesignPresets.ShearDowels:
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.DesignName = value;
                        break;
                    case DesignPresets.SpecialMomentFrame:
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignName = value;
                        break;
                    case DesignPresets.SpecialStructuralWall:
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignName = value;
                        break;
                    case DesignPresets.RectangularSlab:
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignName = value;
                        break;
                    case DesignPresets.SoffitOfDeckMember:
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignName = value;
                        break;
                    // CrackControl writes to the same RectangularSlab object as CBP.
                    case DesignPresets.TopOfDeckMember:
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignName = value;
                        break;
                    case DesignPresets.BaseMounted:
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignName = value;
                        break;
                }

            }
        }

        /// <summary>
        /// Gets or sets the DesignDate
        /// </summary>
        public DateTime? DesignDate
        {
            get
            {
                return _designDate;
            }
            set
            {
                // The design date is not validated. Null is allowed and is passed on to the module
                // unchanged.
                if (value != _designDate)
                    _designDate = value;
                // PropertyChanged is raised even when the date did not change, so bound controls
                // refresh on every assignment, including the repeat assignment from the startup
                // handler.
                RaisePropertyChanged("DesignDate");
                // In this setter the listeners are notified before the module write, while
                // ProjectName notifies after it. A listener that reads the module as soon as it
                // gets the message may still see the old date.
                DetailSummaryTriggered(true);
                // As with the name, only the active preset's business object gets the date.
                switch (Globals.Default.SelectedDesignPreset)
                {
                    // Example: with the global preset StarterBars, only the starter-bar object
                    // receives the date. The slab object keeps its earlier date until the slab
                    // preset is active and a date is set again.
                    case DesignPresets.StarterBars:
                        StarterBar.StarterBar.Instance._starterBarBusinessObject.DesignDate = value;
                        break;
                    case DesignPresets.LapSplice:
                        LapSplice.LapSplice.Instance._lapspliceBusinessObject.DesignDate = value;
                        break;
                    case DesignPresets.ShearDowels:
                        ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.DesignDate = value;
                        break;
                    case DesignPresets.SpecialMomentFrame:
                        SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignDate = value;
                        break;
                    case DesignPresets.SpecialStructuralWall:
                        SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignDate = value;
                        break;
                    case DesignPresets.RectangularSlab:
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignDate = value;
                        break;
                    case DesignPresets.SoffitOfDeckMember:
                        DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignDate = value;
                        break;
                    case DesignPresets.TopOfDeckMember:
                        CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignDate = value;
                        break;
                    case DesignPresets.BaseMounted:
                        BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignDate = value;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets or sets the DesignMethods
        /// </summary>
        public ObservableCollection<DesignMethod> DesignMethods
        {
            get
            {
                return _designMethods;
            }

            set
            {
                // Replacing the list does not change the current selection. A selection that is
                // missing from the new list stays set.
                if (value != _designMethods)
                {
                    _designMethods = value;
                }
                // Raised unconditionally, including when the same list instance is assigned again.
                // A bound ComboBox therefore rereads its items even when nothing changed.
                RaisePropertyChanged("DesignMethods");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedDesignMethod
        /// </summary>
        public DesignMethod SelectedDesignMethod
        {
            get
            {
                return _selectedDesignMethod;
            }

            set
            {
                // The selection setters only notify the view. They do not push to the module
                // objects; that copy only happens in OnStartUpProjectMessage.
                if (value != _selectedDesignMethod)
                {
                    // The != test uses the operator that DesignMethod defines. For a class without
                    // an overload that means reference identity, so an equal-looking entry from
                    // another list counts as a change.
                    _selectedDesignMethod = value;
                }
                RaisePropertyChanged("SelectedDesignMethod");
            }
        }

        /// <summary>
        /// Gets or sets the DesignUnits
        /// </summary>
        public ObservableCollection<DesignUnit> DesignUnits
        {
            get
            {
                return _designUnits;
            }

            set
            {
                if (value != _designUnits)
                {
                    // Replacing the units list leaves SelectedDesignUnit pointing at an entry that
                    // may not be in the new list. The startup handler looks units up by Value, not
                    // by reference, so later messages still match.
                    _designUnits = value;
                }
                RaisePropertyChanged("DesignUnits");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedDesignUnit
        /// </summary>
        public DesignUnit SelectedDesignUnit
        {
            get
            {
                return _selectedDesignUnit;
            }

            set
            {
                if (value != _selectedDesignUnit)
                {
                    // Like the method selection, the unit is not pushed to any module here. The
                    // modules get a unit only as text from Globals.Default.CurrentDesignUnit in
                    // the startup handler.
                    _selectedDesignUnit = value;
                }
                RaisePropertyChanged("SelectedDesignUnit");
            }
        }

        /// <summary>
        /// Gets or sets the DesignTypes
        /// </summary>
        public ObservableCollection<DesignType> DesignTypes
        {
            get
            {
                return _designTypes;
            }

            set
            {
                if (value != _designTypes)
                {
                    // The types list follows the same rule as the others: the reference is
                    // replaced and the selection is left alone.
                    _designTypes = value;
                }
                RaisePropertyChanged("DesignTypes");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedDesignType
        /// </summary>
        public DesignType SelectedDesignType
        {
            get
            {
                return _selectedDesigntype;
            }

            set
            {
                if (value != _selectedDesigntype)
                {
                    // The selected type reaches SerializedContent in the startup handler. The
                    // modules instead store Globals.Default.DesignType as text.
                    _selectedDesigntype = value;
                }
                RaisePropertyChanged("SelectedDesignType");
            }
        }

        /// <summary>
        /// Gets or sets the SelectedDesignPreset
        /// </summary>
        public DesignPresets SelectedDesignPreset
        {
            get
            {
                return _selectedDesignPreset;
            }

            // The preset held here is informational. The switches in this class always go by
            // Globals.Default.SelectedDesignPreset.
            set
            {
                if (value != _selectedDesignPreset)
                {
                    // DesignPresets is compared by value. Assigning the current preset again only
                    // raises PropertyChanged and changes nothing else.
                    _selectedDesignPreset = value;
                }
                RaisePropertyChanged("SelectedDesignPreset");
            }
        }

        /// <summary>
        /// Gets or sets the ProjectName
        /// </summary>
        public string ProjectName
        {
            get
            {
                return _projectName;
            }

            set
            {
                // The field keeps whatever arrives, including null or whitespace. Only the module
                // copy below is normalised, so the view and the module can differ for a null name.
                if (value != _projectName)
                {
                    _projectName = value;
                }
                RaisePropertyChanged("ProjectName");
                // The project name is checked by the rectangular-slab validator whatever preset is
                // active. The task result is read synchronously, as in DesignName.
                Task<RandomErrorMessage> t = RectangularSlabValidations.ValidateProjectName(value);
                // The stored list replaces the previous ProjectName errors instead of adding to
                // them. Correcting the name clears its entry on the next assignment.
                _PropertyErrors["ProjectName"] = t.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("ProjectName"));
                // Example: a validator key K gives the message key KProjectName. For the same K,
                // the design-name message key is KDesignName, so the two warnings never overwrite
                // each other.
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(t.Result.Key + "ProjectName", t.Result.Value));

                // A null or empty name is stored in the module as String.Empty, never as null. The
                // view model's own field can still hold null.
                if (!string.IsNullOrEmpty(value))
                {
                    // Only the active preset's object changes. The other modules keep the project
                    // name they held before until their preset is active and the name is set
                    // again.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.ProjectName = value;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.ProjectName = value;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.ProjectName = value;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectName = value;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectName = value;
                            break;
                        case DesignPresets.RectangularSlab:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectName = value;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ProjectName = value;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectName = value;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectName = value;
                            break;
                    }
                }
                else
                {
                    // Null and "" both land here, so after this setter the module's ProjectName is
                    // never null. Whitespace-only text does not land here and is forwarded
                    // unchanged.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.ProjectName = String.Empty;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.ProjectName = String.Empty;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.ProjectName = String.Empty;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectName = String.Empty;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectName = String.Empty;
                            break;
                        case DesignPresets.RectangularSlab:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectName = String.Empty;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ProjectName = String.Empty;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectName = String.Empty;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectName = String.Empty;
                            break;
                    }
                }

                // The listeners are notified last, after the module object holds the new value.
                DetailSummaryTriggered(true);
            }
        }

        /// <summary>
        /// Gets or sets the ProjectAddress
        /// </summary>
        public string ProjectAddress
        {
            get
            {
                return _projectAddress;
            }

            set
            {
                if (value != _projectAddress)
                {
                    // The address setter follows the ProjectName order exactly: store, notify,
                    // validate, record errors, send the warning, push, then broadcast.
                    _projectAddress = value;
                }
                RaisePropertyChanged("ProjectAddress");
                // The same pattern as ProjectName, using the rectangular-slab address validator.
                Task<RandomErrorMessage> t = RectangularSlabValidations.ValidateProjectAddress(value);
                // As with the name, each assignment replaces the address error list, so an address
                // that passes validation on a later assignment clears its earlier messages.
                _PropertyErrors["ProjectAddress"] = t.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("ProjectAddress"));
                // The message key is the validator key followed by ProjectAddress, which keeps the
                // address warning separate from the project-name warning.
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(t.Result.Key + "ProjectAddress", t.Result.Value));

                // A null or empty address reaches the module as String.Empty.
                if (!string.IsNullOrEmpty(value))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.ProjectAddress = value;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.ProjectAddress = value;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.ProjectAddress = value;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectAddress = value;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectAddress = value;
                            break;
                        case DesignPresets.RectangularSlab:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectAddress = value;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ProjectAddress = value;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectAddress = value;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectAddress = value;
                            break;
                    }
                }
                else
                {
                    // A null or empty address reaches the module as String.Empty, so a cleared
                    // field in the view clears the stored address instead of leaving the old one.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.ProjectAddress = String.Empty;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.ProjectAddress = String.Empty;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.ProjectAddress = String.Empty;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectAddress = String.Empty;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectAddress = String.Empty;
                            break;
                        case DesignPresets.RectangularSlab:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectAddress = String.Empty;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ProjectAddress = String.Empty;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectAddress = String.Empty;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectAddress = String.Empty;
                            break;
                    }
                }

                DetailSummaryTriggered(true);
            }
        }

        /// <summary>
        /// Gets or sets the Company
        /// </summary>
        public string Company
        {
            get
            {
                // Reading this property has side effects. While the field is blank or whitespace,
                // each read refills it from the profile's organization name and writes that into
                // the active module. A binding that reads the value therefore also updates the
                // module. If the profile name is itself blank, this repeats on every read.
                if (string.IsNullOrWhiteSpace(_company))
                {
                    // OrganizationName may itself be null or blank. It is stored and pushed as it
                    // is, and the blank test runs again on the next read.
                    _company = Globals.Default.ProfileInformation.OrganizationName;
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.Company = _company;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.Company = _company;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Company = _company;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Company = _company;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Company = _company;
                            break;
                        case DesignPresets.RectangularSlab:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Company = _company;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Company = _company;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Company = _company;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Company = _company;
                            break;
                    }

                    // After a non-blank organization name is cached, later reads skip the push,
                    // even if the global profile changes. Only the setter or OnUserNameLoad
                    // replaces it then.
                    return _company;
                }
                else
                {
                    return _company;
                }
            }

            set
            {
                if (value != _company)
                {
                    _company = value;
                }
                RaisePropertyChanged("Company");

                // A null value is kept in the field but is not pushed to the module, and it does
                // not notify the summary listeners. The getter then fills in the profile default
                // on the next read.
                if (value != null)
                {
                    // The summary messages go out before the module write here, so a listener
                    // acting on them sees the module's previous company.
                    DetailSummaryTriggered(true);
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.Company = value;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.Company = value;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Company = value;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Company = value;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Company = value;
                            break;
                        case DesignPresets.RectangularSlab:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Company = value;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Company = value;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Company = value;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Company = value;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the ProjectEngineer
        /// </summary>
        public string ProjectEngineer
        {
            get
            {
                // The default is the profile's ProfileName. It can differ from the "first last"
                // form set by OnUserNameLoad.
                if (string.IsNullOrWhiteSpace(_projectEngineer))
                {
                    // This pushes the profile name, not the first-and-last form, so which form the
                    // module holds depends on whether the getter or OnUserNameLoad ran last.
                    _projectEngineer = Globals.Default.ProfileInformation.ProfileName;
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.ProjectEngineer = _projectEngineer;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.ProjectEngineer = _projectEngineer;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.ProjectEngineer = _projectEngineer;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectEngineer = _projectEngineer;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectEngineer = _projectEngineer;
                            break;
                        case DesignPresets.RectangularSlab:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectEngineer = _projectEngineer;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ProjectEngineer = _projectEngineer;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectEngineer = _projectEngineer;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectEngineer = _projectEngineer;
                            break;
                    }

                    return _projectEngineer;
                }
                else
                {
                    return _projectEngineer;
                }
            }

            set
            {
                if (value != _projectEngineer)
                {
                    // An empty string is stored and pushed as it is. The next read then sees a
                    // blank field and replaces it with the profile name.
                    _projectEngineer = value;
                }
                RaisePropertyChanged("ProjectEngineer");

                // As with Company, null stays local and triggers neither the module push nor the
                // listeners.
                if (value != null)
                {
                    // Listeners are notified before the module write, the same order as Company,
                    // Phone, Address and Email.
                    DetailSummaryTriggered(true);
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.ProjectEngineer = value;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.ProjectEngineer = value;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.ProjectEngineer = value;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectEngineer = value;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectEngineer = value;
                            break;
                        case DesignPresets.RectangularSlab:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectEngineer = value;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ProjectEngineer = value;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectEngineer = value;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectEngineer = value;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Address
        /// </summary>
        public string Address
        {
            get
            {
                {
                    // The blank check uses IsNullOrWhiteSpace. A profile whose parts are all empty
                    // still gives four spaces, which counts as blank, so the default is rebuilt on
                    // every read.
                    if (string.IsNullOrWhiteSpace(_address))
                    {
                        // The text is built the same way as in OnUserNameLoad, but from
                        // Globals.Default.ProfileInformation instead of the message argument. The
                        // two give the same text only when the global profile matches the profile
                        // that was sent.
                        _address = Globals.Default.ProfileInformation.AddressLine1
                              + " " + Globals.Default.ProfileInformation.AddressLine2
                              + " " + Globals.Default.ProfileInformation.City
                              + " " + Globals.Default.ProfileInformation.State
                              + " " + Globals.Default.ProfileInformation.Zip;
                        switch (Globals.Default.SelectedDesignPreset)
                        {
                            case DesignPresets.StarterBars:
                                StarterBar.StarterBar.Instance._starterBarBusinessObject.Address = _address;
                                break;
                            case DesignPresets.LapSplice:
                                LapSplice.LapSplice.Instance._lapspliceBusinessObject.Address = _address;
                                break;
                            case DesignPresets.ShearDowels:
                                ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Address = _address;
                                break;
                            case DesignPresets.SpecialMomentFrame:
                                SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Address = _address;
                                break;
                            case DesignPresets.SpecialStructuralWall:
                                SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Address = _address;
                                break;
                            case DesignPresets.RectangularSlab:
                                CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Address = _address;
                                break;
                            case DesignPresets.SoffitOfDeckMember:
                                DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Address = _address;
                                break;
                            case DesignPresets.TopOfDeckMember:
                                CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Address = _address;
                                break;
                            case DesignPresets.BaseMounted:
                                BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Address = _address;
                                break;
                        }


                        // The composed text is cached in _address only when it is not blank. A
                        // non-blank result is then returned unchanged on later reads, even if the
                        // global profile changes afterwards.
                        return _address;
                    }
                    else
                    {
                        return _address;
                    }
                }
            }

            set
            {
                if (value != _address)
                {
                    // Assigning an empty string stores it, and the next read treats it as blank
                    // and rebuilds the profile address. Clearing the field in the view therefore
                    // ends with the profile address showing again.
                    _address = value;
                }
                RaisePropertyChanged("Address");

                // Null is stored locally only. An empty string is still pushed, so it can clear
                // the module's address.
                if (value != null)
                {
                    // The summary listeners fire before the module write, so they can read the
                    // address the module held before this change.
                    DetailSummaryTriggered(true);
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.Address = value;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.Address = value;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Address = value;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Address = value;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Address = value;
                            break;
                        case DesignPresets.RectangularSlab:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Address = value;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Address = value;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Address = value;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Address = value;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Phone
        /// </summary>
        public string Phone
        {
            get
            {
                {
                    // Unlike the other defaults, the composed phone text is never stored in
                    // _phone. While the field is blank it is rebuilt from the profile on every
                    // read and written to the module each time. The format matches OnUserNameLoad:
                    // "M: x P: y", "M: x" or " P: y".
                    if (string.IsNullOrWhiteSpace(_phone))
                    {

                        // phone starts empty, so a profile with both numbers equal to "" leaves it
                        // empty. In that case the module is set to string.Empty on every read.
                        string phone = string.Empty;

                        if (Globals.Default.ProfileInformation.Mobile != "" && Globals.Default.ProfileInformation.Phone != "")
                        {
                            phone = "M:" + " " + Globals.Default.ProfileInformation.Mobile + " " + "P:" + " " + Globals.Default.ProfileInformation.Phone;
                        }
                        else if (Globals.Default.ProfileInformation.Mobile != "" && Globals.Default.ProfileInformation.Phone == "")
                        {
                            phone = "M:" + " " + Globals.Default.ProfileInformation.Mobile;
                        }
                        else if (Globals.Default.ProfileInformation.Mobile == "" && Globals.Default.ProfileInformation.Phone != "")
                        {
                            phone = " " + "P:" + " " + Globals.Default.ProfileInformation.Phone;
                        }
                        // The module write happens on every read while _phone is blank, because
                        // the composed text is never cached in the field.
                        switch (Globals.Default.SelectedDesignPreset)
                        {
                            case DesignPresets.StarterBars:
                                StarterBar.StarterBar.Instance._starterBarBusinessObject.Phone = phone;
                                break;
                            case DesignPresets.LapSplice:
                                LapSplice.LapSplice.Instance._lapspliceBusinessObject.Phone = phone;
                                break;
                            case DesignPresets.ShearDowels:
                                ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Phone = phone;
                                break;
                            case DesignPresets.SpecialMomentFrame:
                                SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Phone = phone;
                                break;
                            case DesignPresets.SpecialStructuralWall:
                                SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Phone = phone;
                                break;
                            case DesignPresets.RectangularSlab:
                                CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Phone = phone;
                                break;
                            case DesignPresets.SoffitOfDeckMember:
                                DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Phone = phone;
                                break;
                            case DesignPresets.TopOfDeckMember:
                                CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Phone = phone;
                                break;
                            case DesignPresets.BaseMounted:
                                BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Phone = phone;
                                break;
                        }
                        // What is returned is the composed local text, not the field, so the
                        // getter never returns a blank _phone.
                        return phone;
                    }
                    else
                    {
                        // A non-blank _phone is returned as it was stored by the setter or by
                        // OnUserNameLoad. Whitespace-only text counts as blank and takes the
                        // rebuild path instead.
                        return _phone;
                    }
                }
            }

            set
            {
                if (value != _phone)
                {
                    // Storing "" makes the getter rebuild the phone text from the profile on the
                    // next read, although the module has just received the empty string below.
                    _phone = value;
                }
                RaisePropertyChanged("Phone");

                // Null is kept locally and skips both the module push and the listeners.
                if (value != null)
                {
                    // Listeners are notified first, then the active module receives the value, the
                    // same order as the other contact setters.
                    DetailSummaryTriggered(true);
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.Phone = value;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.Phone = value;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Phone = value;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Phone = value;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Phone = value;
                            break;
                        case DesignPresets.RectangularSlab:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Phone = value;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Phone = value;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Phone = value;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Phone = value;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Email
        /// </summary>
        public string Email
        {
            get
            {
                // The default comes from the profile's PrimaryEmail and is cached in _email once
                // it is non-blank.
                if (string.IsNullOrWhiteSpace(_email))
                {
                    // PrimaryEmail may be blank. It is then stored and pushed, and the same blank
                    // test repeats on each read until a non-blank email is set.
                    _email = Globals.Default.ProfileInformation.PrimaryEmail;
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.Email = _email;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.Email = _email;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Email = _email;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Email = _email;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Email = _email;
                            break;
                        case DesignPresets.RectangularSlab:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Email = _email;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Email = _email;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Email = _email;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Email = _email;
                            break;
                    }

                    // The return comes after the push, so the value the caller sees always matches
                    // what the module was just given.
                    return _email;
                }
                else
                {
                    return _email;
                }
            }

            set
            {
                if (value != _email)
                {
                    // An empty email is stored, and the next read replaces it from the profile.
                    // The empty string is still pushed below first.
                    _email = value;
                }
                RaisePropertyChanged("Email");
                // Email is not validated here. Null stays local, and any other string, including
                // an empty one, goes to the module.
                if (value != null)
                {
                    // No format check runs. Any non-null text, including whitespace, reaches the
                    // module as it is.
                    DetailSummaryTriggered(true);
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.Email = value;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.Email = value;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.Email = value;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Email = value;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Email = value;
                            break;
                        case DesignPresets.RectangularSlab:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Email = value;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Email = value;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Email = value;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Email = value;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the DesignNotes
        /// </summary>
        public string DesignNotes
        {
            get
            {
                return _designNotes;
            }

            set
            {
                if (value != _designNotes)
                {
                    // The local field may hold null, while the modules always receive a non-null
                    // string from the switches below.
                    _designNotes = value;
                }
                RaisePropertyChanged("DesignNotes");

                // For CBP, CrackControl and BaseMountedEquipment the notes are also mirrored into
                // AdditionalComments, so the two fields always match for those modules. Null or
                // empty input clears both to String.Empty.
                if (!string.IsNullOrEmpty(value))
                {
                    // Only non-empty notes take this path. Whitespace-only notes count as
                    // non-empty and are copied as they are.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.DesignNotes = value;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.DesignNotes = value;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.DesignNotes = value;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignNotes = value;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignNotes = value;
                            break;
                        case DesignPresets.RectangularSlab:
                            // DesignNotes is written before AdditionalComments here. Both get the
                            // same string, so the two fields on the slab object match after this
                            // setter.
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignNotes = value;
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.AdditionalComments = value;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignNotes = value;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignNotes = value;
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.AdditionalComments = value;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignNotes = value;
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.AdditionalComments = value;
                            break;
                    }
                }
                else
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.StarterBars:
                            StarterBar.StarterBar.Instance._starterBarBusinessObject.DesignNotes = String.Empty;
                            break;
                        case DesignPresets.LapSplice:
                            LapSplice.LapSplice.Instance._lapspliceBusinessObject.DesignNotes = String.Empty;
                            break;
                        case DesignPresets.ShearDowels:
                            ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.DesignNotes = String.Empty;
                            break;
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignNotes = String.Empty;
                            break;
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignNotes = String.Empty;
                            break;
                        case DesignPresets.RectangularSlab:
                            // On the clear path the slab object writes AdditionalComments before
                            // DesignNotes, the reverse of the fill path. Both end up as
                            // String.Empty either way.
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.AdditionalComments = String.Empty;
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignNotes = String.Empty;
                            break;
                        case DesignPresets.SoffitOfDeckMember:
                            DeckLogic.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.DesignNotes = String.Empty;
                            break;
                        case DesignPresets.TopOfDeckMember:
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.AdditionalComments = String.Empty;
                            CBPLogic.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignNotes = String.Empty;
                            break;
                        case DesignPresets.BaseMounted:
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignNotes = String.Empty;
                            BaseMountedLogic.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.AdditionalComments = String.Empty;
                            break;
                    }
                }

                // Notes notify the listeners whether or not they are empty, unlike the contact
                // fields, which skip this for null.
                DetailSummaryTriggered(true);
            }
        }
        #endregion
        #region Private
        #endregion

        #region Methods

        #region Protected
        #endregion

        #region Private

        /// <summary>
        /// The LoadValues
        /// </summary>
        private void LoadValues()
        {
            // This has to run before any startup message is handled, because that handler looks up
            // its selections in these three lists.
            DesignMethods = GetDesignMethods.LoadDesignMethods();
            // Each result is assigned through the property setter. The startup handler depends on
            // these lists holding the entries it matches by Value.
            DesignUnits = DesignUnit.LoadDesignUnits();
            // After this call all three option lists are set, and the constructor can then
            // register the message handlers that read them.
            DesignTypes = DesignType.LoadDesignTypes();
        }
        #endregion

        #region Public

        #endregion

        #endregion

        /// <summary>
        /// Occurs when [property changed].
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The RaisePropertyChanged
        /// </summary>
        /// <param name="propertyName">The propertyName<see cref="string"/></param>
        private void RaisePropertyChanged(string propertyName)
        {
            // With no subscriber the call is skipped, which is the case inside the constructor, so
            // the setters that run from LoadValues notify nobody.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Declared for INotifyDataErrorInfo. The three validating setters raise it right after
        /// storing their new error list.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
        /// <summary>
        /// Part of INotifyDataErrorInfo. Bindings call it after ErrorsChanged. Only DesignName,
        /// ProjectName and ProjectAddress ever get entries, because those are the only setters that
        /// validate. A null propertyName makes ContainsKey throw ArgumentNullException, since
        /// ConcurrentDictionary does not accept null keys.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            // Returns the list last stored for the property, which can be empty or null. A
            // property never validated gives null.
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];

            return null;
        }

        /// <summary>
        /// The answer is recomputed on every read by scanning the stored lists. No cached flag is
        /// kept.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                // Every read of HasErrors also reports the result to Globals under the
                // DesignSummary condition. Polling it has side effects beyond answering.
                var errorsPresent = ErrorsPresent();
                // Globals.OnErrorsAndWarningsChanged receives the Summary condition and the flag
                // on every read, whether or not the flag changed since the previous read.
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.Summary, errorsPresent);
                return errorsPresent;
            }
        }

        /// <summary>
        /// True as soon as any stored list holds at least one entry. With no validated fields, or
        /// only empty or null lists, the result is false.
        /// </summary>
        private bool ErrorsPresent()
        {
            // Reading Values from a ConcurrentDictionary gives a snapshot. A setter that stores a
            // list on another thread during the scan therefore does not disturb the loop.
            var enumer = _PropertyErrors.Values.GetEnumerator();
            bool found = false;

            while (enumer.MoveNext())
            {
                // Example: the lists are DesignName empty, ProjectName null and ProjectAddress
                // holding one message. The scan skips the first two and returns true at the
                // address entry. Dictionary order changes which entry is seen first but not the
                // result.
                if (enumer.Current != null)
                {
                    var errors = enumer.Current;
                    if (errors != null && errors.Count > 0)
                    {
                        found = true;
                        // Returns at the first non-empty list, so at most one pass over the three
                        // possible keys is made.
                        return found;
                    }
                }
            }

            return found;
        }

        /// <summary>
        /// The flag goes as the payload to two message tokens, the profile-save one and the
        /// report-preview-close one. Every setter in this class calls this with true.
        /// </summary>
        public void DetailSummaryTriggered(bool canReportPreviewClose)
        {
            // Both sends carry the same bool, and every caller in this class passes true.
            // Receivers must register with exactly these token strings as they are spelled here to
            // get the payload.
            Messenger.Default.Send(canReportPreviewClose, "OnSaveProfileCompleted");
            Messenger.Default.Send(canReportPreviewClose, "CampareReportPreviewClose");
        }
    }
}
