/*
 * Edits one anchor's catalogue values on a form and pushes them into the design held by the
 * RectangularSlab singleton. Catalogue data arrives through SendValuesToCustomAnchor and only
 * fills the form. A saved design arrives through ImportCustomAnchorData: it fills the form, is
 * written back by AssignTheRectangularSlabObject and is then recalculated by CallCalculations. The
 * save button runs the same write-back and recalculation before SaveCustomAnchorData, which asks
 * for a path once and reuses it afterwards. The SaveCustomAnchorWithDesign message instead writes
 * to a name built from the anchor family in the settings folder. The constructor keeps a clone of
 * the design, and Cancel puts that clone back through ResetTheObject before the CustomAnchor panel
 * is removed; the group id, and for group 3 the family id, decide which additional-properties
 * object each fill and write-back uses.
 */
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using BusinessObjectsAnchordata = BusinessObjects.BusinessObjects.AnchorData;
using DataTable = System.Data.DataTable;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree;
using CustomControls;
using DevExpress.Xpf.Docking;
using System.ComponentModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CustomAnchor.ViewModel
{
    /// <summary>
    /// View model for the custom anchor screen. It copies anchor data from messenger payloads into
    /// bindable properties, writes the edited values back into the active rectangular slab design,
    /// runs the slab calculation and saves the design to a .ddac file. Group id 1 is treated as
    /// mechanical, 2 as adhesive and 3 as cast-in, and within group 3 the family ids 20, 36, 37 and
    /// 38 take the standard bolt path.
    /// </summary>
    public class CustomAnchorViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Set in the constructor to the same object the singleton holds, so
        /// AssignTheRectangularSlabObject writes straight into the live design and returns this
        /// reference. ResetTheObject swaps the singleton's design for the clone but does not
        /// reassign this field, so after a reset this field still points at the earlier object and
        /// later write-backs go there.
        /// </summary>
        public RectangularSlabBusinessObject _rectangularSlabBusinessObject;

        /// <summary>
        /// Cloned before IsCustomAnchor is switched on, so this copy keeps the flag value the
        /// design had when the screen opened. ResetTheObject installs this object as the
        /// singleton's design, and the field is not replaced afterwards, so a second reset installs
        /// the same object again.
        /// </summary>
        public RectangularSlabBusinessObject _rectangularSlabBusinessObjectCopy;

        /// <summary>
        /// Filled only by the import handler with the return value of
        /// AssignTheRectangularSlabObject. Because that method returns the
        /// _rectangularSlabBusinessObject field, this ends up referring to the same instance and
        /// not to a separate copy.
        /// </summary>
        public RectangularSlabBusinessObject _rectangularSlabBusinessObjectTemp;

        /// <summary>
        /// Read only by the import handler: when true, the import leaves the anchor tree selection
        /// alone. Nothing in this class assigns it, so it stays false unless another class sets it
        /// on this instance.
        /// </summary>
        public bool IsNewDesign = false;

        /// <summary>
        /// Holds a file name without its extension. The import handler and the first successful
        /// dialog save set it, and AssignTheRectangularSlabObject copies it into the design only
        /// when it is neither null nor empty.
        /// </summary>
        public string CustomAnchorFileName;

        /// <summary>
        /// Takes the first open application window as the main window. The result is null if that
        /// window is not a MainWindow, and every panel lookup below goes through this field.
        /// </summary>
        MainWindow Form = System.Windows.Application.Current.Windows[0] as MainWindow;
        
        #region Properties

        /// <summary>
        /// Bound to the save button. Each run pushes the form into the design, recalculates and
        /// then saves, in that order.
        /// </summary>
        public ICommand ButtonSaveCustomAnchorClick { get; set; }

        /// <summary>
        /// Bound to the cancel button. Each run asks whether to save, then either resets and closes
        /// or keeps the design as it is.
        /// </summary>
        public ICommand ButtonCancelCustomAnchorClick { get; set; }

        /// <summary>
        /// constructor of view model
        /// </summary>
        public CustomAnchorViewModel()
        {
            // Creates both command objects; until this runs, ButtonSaveCustomAnchorClick and
            // ButtonCancelCustomAnchorClick are null.
            InitializeCommands();
            // From this point the three messenger tokens deliver to this instance, and any handler
            // that an earlier instance registered under the same token name is dropped.
            RegisterMessengers();
            // These two flags mark the custom anchor screen as active. The cancel handler clears
            // them again when the screen closes.
            Globals.Default.IsCustomAnchorActive = true;
            // This field points at the design held by the RectangularSlab singleton, so edits
            // written through it change the live design directly; the copy keeps the design as it
            // was, for Cancel to restore.
            _rectangularSlabBusinessObject = RectangularSlab.Instance._rectangularSlabBusinessObject;
            _rectangularSlabBusinessObjectCopy = ObjectCopier.Clone(RectangularSlab.Instance._rectangularSlabBusinessObject);
            // Set after the clone is taken, so the live design carries the flag while the clone
            // holds its earlier value. Both close paths of the cancel handler set it back to false
            // on whichever design the singleton holds at that moment.
            RectangularSlab.Instance._rectangularSlabBusinessObject.IsCustomAnchor = true;
        }

        /// <summary>
        /// Regsiter the messenger
        /// </summary>
        private void RegisterMessengers()
        {
            // The handler is unregistered before it is registered. Creating this view model again
            // therefore replaces the handler under this token rather than adding a second one, so
            // each message is handled once.
            Shared.Utility.Messenger.Default.Unregister("CustomAnchorViewModel", "SendValuesToCustomAnchor");
            // Catalogue anchor data is routed to AssignValuesToCustomAnchor. That handler only
            // fills the form: it neither writes the design nor recalculates, so the results change
            // only after a save or an import.
            Shared.Utility.Messenger.Default.Register<BusinessObjectsAnchordata>(
                    "CustomAnchorViewModel",
                    AssignValuesToCustomAnchor,
            "SendValuesToCustomAnchor");

            // Same unregister-then-register pattern for the import message.
            Shared.Utility.Messenger.Default.Unregister("CustomAnchorViewModel", "ImportCustomAnchorData");
            // A saved design is routed to AssignValuesFromImportCustomAnchorData, which fills the
            // form, then writes it back into the live design and recalculates.
            Shared.Utility.Messenger.Default.Register<RectangularSlabBusinessObject>(
                   "CustomAnchorViewModel",
                   AssignValuesFromImportCustomAnchorData,
           "ImportCustomAnchorData");

            // Same unregister-then-register pattern for the message sent when the main design is
            // saved.
            Shared.Utility.Messenger.Default.Unregister("CustomAnchorViewModel", "SaveCustomAnchorWithDesign");
            // Routed to OnMainDesignSave, which writes to a file named after the anchor family
            // rather than to the path chosen in the save dialog.
            Shared.Utility.Messenger.Default.Register<RectangularSlabBusinessObject>(
                   "CustomAnchorViewModel",
                   OnMainDesignSave,
           "SaveCustomAnchorWithDesign");


        }

        /// <summary>
        /// Initialises the custom command and assign respective methods.
        /// </summary>
        private void InitializeCommands()
        {
            // Both commands can always execute, so the buttons are never disabled by these
            // commands.
            ButtonSaveCustomAnchorClick = new CustomCommand(OnButtonSaveCustomAnchorClick, CanButtonSaveCustomAnchorClickExecute);
            ButtonCancelCustomAnchorClick = new CustomCommand(OnButtonCancelCustomAnchorClick, CanButtonCancelCustomAnchorClickExecute);
            
        }

        /// <summary>
        /// check if the cancel button is enabled for custom anchor
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanButtonCancelCustomAnchorClickExecute(object obj)
        {

            return true;
        }

        /// <summary>
        /// called when cancel button in custom anchor is clicked
        /// </summary>
        /// <param name="obj"></param>
        private void OnButtonCancelCustomAnchorClick(object obj)
        {
            // Failures in the dialog, the save, the reset or the panel close are logged here, and
            // whatever steps ran before the failure stay in effect.
            try
            {
                // The user chooses whether to save before closing.
                var res = CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.SaveError, CustomControls.WPFMessageBoxButtons.YesNo);
                switch (res)
                {
                    // On Yes the design is saved as it currently stands. The form values are not
                    // pushed into it first, so only edits already written by an earlier save
                    // button run, import or main-design save reach the file.
                    case WPFMessageBoxResult.Yes:
                        // The panel is reset and closed only when the save succeeds. If the user
                        // cancels the file dialog or the save fails, the panel stays open, but the
                        // active flags below are still cleared.
                        if (SaveCustomAnchorData(_rectangularSlabBusinessObject))
                        {
                            // ResetTheObject runs after the save, so the file holds the edited
                            // design while the singleton returns to the clone taken when the
                            // screen opened.
                            ResetTheObject();
                            // The panel is removed only after the reset, so by the time
                            // SetEnableSelectedAnchor is sent, the singleton already holds the
                            // restored design.
                            closePanel();
                        }
                        Globals.Default.IsCustomAnchorActive = false;
                        // When the save succeeded, this clears the flag on the restored clone.
                        // When it failed or the dialog was cancelled, it clears the flag on the
                        // edited design, which is still live.
                        RectangularSlab.Instance._rectangularSlabBusinessObject.IsCustomAnchor = false;
                        break;
                    case WPFMessageBoxResult.No:
                        // On No, the design is reset and the panel closed without saving.
                        ResetTheObject();
                        // Removal follows the reset here too, so listeners of
                        // SetEnableSelectedAnchor see the restored design.
                        closePanel();
                        Globals.Default.IsCustomAnchorActive = false;
                        // The flag is cleared on the restored clone, which is now the singleton's
                        // design.
                        RectangularSlab.Instance._rectangularSlabBusinessObject.IsCustomAnchor = false;
                        break;
                    case WPFMessageBoxResult.Cancel:
                        break;
                }


            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while close PrintProject", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Handles the "SaveCustomAnchorWithDesign" message. The slab object is rebuilt from the
        /// form and recalculated, then written to the custom-anchor folder. For example, family "X"
        /// is saved as "X_CustomAnchor.ddac" there.
        /// </summary>
        public void OnMainDesignSave(RectangularSlabBusinessObject _rectangularSlabBusinessObject)
        {
            // If SelectedAnchor, the settings folder or the main window is missing, the exception
            // is logged here. The panel lookup comes after the file write, so a failure there
            // leaves the file already saved.
            try
            {
                // The parameter is overwritten here, so the rest of the method works on the field
                // object returned by AssignTheRectangularSlabObject.
                _rectangularSlabBusinessObject = AssignTheRectangularSlabObject();
                // Recalculating before the write stores fresh results in the file.
                // CallCalculations acts on the singleton's design, which is this same object
                // unless ResetTheObject has swapped it.
                CallCalculations(_rectangularSlabBusinessObject);
                // A new Repository is created for this one save and is not kept between calls.
                Repository saveAllToXml = new Repository();
                // The file name stored in the design has no extension, so it can be shown as the
                // tab caption below.
                _rectangularSlabBusinessObject.CustomAnchorFileName = _rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyName + "_CustomAnchor" ;
                // With settings folder S and family name Alpha, the file is
                // S\Alpha_CustomAnchor.ddac, and a later save for the same family targets the same
                // path. CustomAnchorFilepath and IsCustomAnchorSavedFile are left untouched, so
                // the save button's dialog flow does not change.
                saveAllToXml.Save(_rectangularSlabBusinessObject, Path.Combine(Globals.Default.CAAppSettingsFolderPath, _rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyName + "_CustomAnchor.ddac"));
                // The panel is only renamed when a document named "CustomAnchor" is open. Its
                // caption becomes the saved file name.
                if (((LayoutGroup)Form.DocumentConatainer).Items.Where(x => x.Name == "CustomAnchor").ToList().Count > 0)
                {
                    BaseLayoutItem editProjectPanel = ((LayoutGroup)Form.DocumentConatainer).Items.FirstOrDefault(p => p.Name == "CustomAnchor");
                    // Marks the panel active before its caption is changed to the stored file
                    // name.
                    editProjectPanel.IsActive = true;
                    editProjectPanel.Caption = _rectangularSlabBusinessObject.CustomAnchorFileName;
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error OnMainDesignSave:", LogType.Error, ex);
            }
        }


        /// <summary>
        /// check if the  save button is enabled for custom anchor
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanButtonSaveCustomAnchorClickExecute(object obj)
    {

        return true;
    }

        /// <summary>
        /// called when save button in custom anchor is clicked
        /// </summary>
        /// <param name="obj"></param>
        private void OnButtonSaveCustomAnchorClick(object obj)
        {
            // Nothing is rolled back when a step fails: values already written into the design
            // stay there, and the error is only logged.
            try
            {

                // The order matters: form values are pushed into the design first, the design is
                // recalculated, and only then is it saved. Saving before recalculating would store
                // stale results.
                _rectangularSlabBusinessObject= AssignTheRectangularSlabObject();
                CallCalculations(_rectangularSlabBusinessObject);
                // The returned bool is not used. A cancelled dialog leaves the screen open with
                // the design already updated and recalculated.
                SaveCustomAnchorData(_rectangularSlabBusinessObject);

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error OnSaveClickCustomAnchor:", LogType.Error, ex);
            }
          
        }

        /// <summary>
        /// Puts the held design back into the RectangularSlab singleton and re-selects its anchor
        /// in the anchor tree.
        /// </summary>
        private void ResetTheObject()
        {
            try
            {
                // tempAnchor is the same clone object. After the swap it is used only to rebuild
                // the anchor tree selection.
                var tempAnchor = _rectangularSlabBusinessObjectCopy;

                // The instance field is cleared first and then reassigned.
                RectangularSlab.Instance._rectangularSlabBusinessObject = null;
                // From here the clone is the live design, so later edits through the singleton
                // change the clone itself, while the copy field still refers to that same object.
                RectangularSlab.Instance._rectangularSlabBusinessObject = _rectangularSlabBusinessObjectCopy;
                // Sends the anchor selection again so the anchor tree matches the restored design.
                SetAnchorToActive(tempAnchor);
            }
            catch (Exception ex)
            {
                // A failure in the swap is logged here. SetAnchorToActive catches its own errors,
                // so its failures never reach this catch.
                Log.WriteLog("Error ResetObjectCustomAnchor:", LogType.Error, ex);
            }
        }
        /// <summary>
        /// Removes the custom anchor document from the main window's document container.
        /// </summary>
        public void closePanel()
        {

            // The outer catch only sees failures raised before the inner block, such as a missing
            // main window or a container that is not a LayoutGroup, because the inner block
            // swallows its own.
            try
            {
                var tabPages = ((LayoutGroup)Form.DocumentConatainer).Items;

                try
                {
                    // Any failure in the lookup or removal is swallowed without logging. In that
                    // case "SetEnableSelectedAnchor" is not sent, because the send comes after the
                    // removal.
                    DevExpress.Xpf.Docking.BaseLayoutItem editProjectPanel =
                       ((LayoutGroup)Form.DocumentConatainer).Items.FirstOrDefault(
                           p => p.Name == "CustomAnchor");
                    ((LayoutGroup)Form.DocumentConatainer).Items.Remove(editProjectPanel);
                    // Tells listeners that anchor selection can be enabled again once this panel
                    // is gone.
                    Shared.Utility.Messenger.Default.Send<bool>(true, "SetEnableSelectedAnchor");
                }
                catch (Exception)
                {
                }
                
               
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while closing in CustomAnchor", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportCloseError, ex.Message.ToString(), WPFMessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Target path for repeat saves, used once IsCustomAnchorSavedFile is true.
        /// </summary>
        public string CustomAnchorFilepath { get; set; }
        /// <summary>
        /// False until the first dialog save succeeds; SaveCustomAnchorData then sets it, and later
        /// saves skip the dialog. No code in this class sets it back to false, so the dialog stops
        /// appearing after the first successful save for this instance.
        /// </summary>
        public bool IsCustomAnchorSavedFile { get; set; }




        /// <summary>
        /// Handles "SendValuesToCustomAnchor". It fills the form from catalogue anchor data,
        /// reading a different additional-properties object for each group. Fields that the chosen
        /// branch does not set keep their previous values.
        /// </summary>
        private void AssignValuesToCustomAnchor(BusinessObjectsAnchordata obj)
        {
                // A null additional-properties object for the chosen group, or a non-numeric
                // Embedment, throws part way through. The catch logs it after the earlier
                // assignments have already updated the form.
                try
                {

                    // These header fields are copied before any branching, so even a group id
                    // outside 1 to 3 updates them.
                    Group = obj.AnchorGroup;
                    Brand = obj.AnchorBrand;
                    Style = obj.Style;
                    Name = obj.AnchorFamily;
                    SubType = obj.AnchorType;
                    // These ids decide the branch in AssignTheRectangularSlabObject later, so the
                    // form has to hold them before any write-back runs.
                    AnchorGroupId = obj.AnchorGroupId;
                    AnchorFamilyId = obj.AnchorFamilyId;

                    // For mechanical anchors, the group and family ids set just above are replaced
                    // by the values from MechanicalAdditionalProperties.
                    if (obj.AnchorGroupId==1) //Mechanical
                    {
                    
                        AnchorGroupId = obj.MechanicalAdditionalProperties.AnchorGroupID;
                        AnchorFamilyId = obj.MechanicalAdditionalProperties.AnchorFamilyID;
                        ApprOrg = obj.MechanicalAdditionalProperties.OrganizationAbbr;
                        ReportNumber = obj.MechanicalAdditionalProperties.ApprovalReportNumber;
                        ReportTitle = obj.MechanicalAdditionalProperties.ApprovalReportTitle;
                        // Issued and ValidUntil are written back to SelectedAnchor's approval
                        // dates for any group value.
                        Issued = obj.MechanicalAdditionalProperties.ApprovalStartDate;
                        ValidUntil = obj.MechanicalAdditionalProperties.ApprovalEndDate;
                        Category = obj.MechanicalAdditionalProperties.Category;
                        SettingTorque = obj.MechanicalAdditionalProperties.InstallationTorque;
                        PrePositioned = obj.MechanicalAdditionalProperties.IsPrePositioned ;
                        ThroughFixtured = obj.MechanicalAdditionalProperties.IsThroughFixtured ;
                        FlushMounted = obj.MechanicalAdditionalProperties.IsFlushMounted ;
                        StandOffAllowed = obj.MechanicalAdditionalProperties.IsStandoffPermitted ;
                        ClampingRequired = obj.MechanicalAdditionalProperties.IsClampingRequired ;
                        CrackedApproved = obj.MechanicalAdditionalProperties.IsAnchorCrackApproved ;
                        InteractionExponent = obj.MechanicalAdditionalProperties.InteractionExponet ;
                        FixtureHoleSize = obj.MechanicalAdditionalProperties.AnchorDiameterFixture;
                        HoleDepth = obj.MechanicalAdditionalProperties.HoleDepth ;
                        // Hmin, Hnom, Heff and Smin come from the anchor data itself, while Cmin
                        // and the other edge and spacing values around them come from the
                        // mechanical properties.
                        Hmin = obj.Hmin ;
                        Hnom = obj.SelectedHnom;
                        Heff = obj.Hef;
                        Cmin = obj.MechanicalAdditionalProperties.Cmin ;
                        SminC = obj.MechanicalAdditionalProperties.SminC ;
                        Smin = obj.Smin ;
                        CminS = obj.MechanicalAdditionalProperties.CminS ;
                        Cac = obj.MechanicalAdditionalProperties.Cac ;
                        NominalDiameter = obj.MechanicalAdditionalProperties.EmbedmentNominal ;
                        EffectiveDiameter = obj.MechanicalAdditionalProperties.AnchorDiameter.ToString() ;
                        AseN = obj.MechanicalAdditionalProperties.AseN ;
                        AseV = obj.MechanicalAdditionalProperties.AseV ;
                        // L and Le are written back to AnchorLength and AnchorLengthEffective, and
                        // only by the mechanical write-back.
                        L = obj.MechanicalAdditionalProperties.AnchorLength ;
                        Le = obj.MechanicalAdditionalProperties.AnchorLengthEffective ;
                        PsiCN = obj.MechanicalAdditionalProperties.PsiCN ;
                        PsiCP = obj.MechanicalAdditionalProperties.PsiCP ;
                        Abrg = obj.MechanicalAdditionalProperties.Abrg ;
                        Npuncr = obj.MechanicalAdditionalProperties.NpUncr ;
                        Npcr = obj.MechanicalAdditionalProperties.NpCr ;
                        Npeq = obj.MechanicalAdditionalProperties.NpEq ;
                        NormalizationExponent = obj.MechanicalAdditionalProperties.nExp ;
                        StrengthTestedAt = obj.MechanicalAdditionalProperties.TestStrength ;
                        MaterialType = obj.MechanicalAdditionalProperties.MaterialType ;
                        MaterialGrade = obj.MechanicalAdditionalProperties.MaterialGrade ;
                        FutaN = obj.MechanicalAdditionalProperties.FutaN ;
                        FutaV = obj.MechanicalAdditionalProperties.FutaV ;
                        FyaV = obj.MechanicalAdditionalProperties.FyaV ;
                        Nsa = obj.MechanicalAdditionalProperties.Nsa ;
                        Vsa = obj.MechanicalAdditionalProperties.Vsa ;
                        VsaEq = obj.MechanicalAdditionalProperties.VsaEq ;
                        Ductility = obj.MechanicalAdditionalProperties.IsDuctile ;
                        // K takes the uncracked value and KCracked the cracked one. Every
                        // write-back branch that stores them keeps the same pairing.
                        K = obj.MechanicalAdditionalProperties.Kuncr ;
                        KCracked = obj.MechanicalAdditionalProperties.Kcr ;

                        
                        // The insert fields repeat values set above, such as EmbedmentNominal,
                        // MaterialType and IsDuctile, so they start out equal to their anchor
                        // counterparts.
                        NominalDiameterInsert = obj.MechanicalAdditionalProperties.EmbedmentNominal ;
                        EffectiveSteelAreaInsert=obj.MechanicalAdditionalProperties.EffectiveSteelArea ;
                        ThreadsPerInchInsert=obj.MechanicalAdditionalProperties.ThreadsPerInch ;
                        MaterialInsert=obj.MechanicalAdditionalProperties.MaterialType ;
                        DuctilityInsert=obj.MechanicalAdditionalProperties.IsDuctile ;
                        YieldStrengthInsert=obj.MechanicalAdditionalProperties.MaterialYield ;
                        UltimateStrengthInsert=obj.MechanicalAdditionalProperties.MaterialUltimate;
                    }
                    else if (obj.AnchorGroupId == 2) //adhesive
                    {
                        // The adhesive properties name the organisation field
                        // OrganizationAbbreviation, while the mechanical branch reads
                        // OrganizationAbbr from its own type.
                        ApprOrg = obj.AdhesiveAdditionalProperties.OrganizationAbbreviation;
                        ReportNumber = obj.AdhesiveAdditionalProperties.ApprovalReportNumber;
                        ReportTitle = obj.AdhesiveAdditionalProperties.ApprovalReportTitle;
                        Issued = obj.AdhesiveAdditionalProperties.ApprovalStartDate;
                        ValidUntil = obj.AdhesiveAdditionalProperties.ApprovalEndDate;
                        Category = obj.AdhesiveAdditionalProperties.Category;
                        StandOffAllowed = obj.AdhesiveAdditionalProperties.IsStandoffPermitted;
                        ClampingRequired = obj.AdhesiveAdditionalProperties.IsClampingRequired;
                        CrackedApproved = obj.AdhesiveAdditionalProperties.IsAnchorCrackApproved;
                        // For adhesive anchors, Hnom, LimitMin and Heff are all taken from HefMin.
                        Hnom = obj.AdhesiveAdditionalProperties.HefMin;
                        Cmin = obj.AdhesiveAdditionalProperties.EdgeMin;
                        Smin = obj.AdhesiveAdditionalProperties.SpacingMin;
                        // Hmin comes from the anchor data, as in the mechanical branch.
                        Hmin = obj.Hmin;
                        Cac = obj.AdhesiveAdditionalProperties.Cac;
                        // LimitMax and LimitMin carry HefMax and HefMin, which the adhesive
                        // write-back stores back into the insert size's HefMax and HefMin.
                        LimitMax = obj.AdhesiveAdditionalProperties.HefMax;
                        LimitMin = obj.AdhesiveAdditionalProperties.HefMin;
                        Heff = obj.AdhesiveAdditionalProperties.HefMin;
                        NominalDiameter = obj.AdhesiveAdditionalProperties.NominalDiameter;
                        // EffectiveDiameter takes the display text here. The adhesive write-back
                        // stores it into DisplayNominalDiameter as text, without parsing it.
                        EffectiveDiameter = obj.AdhesiveAdditionalProperties.DisplayNominalDiameter;
                        KCracked = obj.AdhesiveAdditionalProperties.KcCracked;
                        K = obj.AdhesiveAdditionalProperties.KcUncracked;
                        Phi = obj.AdhesiveAdditionalProperties.Phi;

                        // Three sets of temperatures, load factor and bond values follow, numbered
                        // 1 to 3, and each is written back to the adhesive property carrying the
                        // same number.
                        LongTermTemp = obj.AdhesiveAdditionalProperties.A_TempLong1;
                        ShortTermTemp = obj.AdhesiveAdditionalProperties.A_TempShort1;
                        ShortTermLoadFactor = obj.AdhesiveAdditionalProperties.ShortTermLF1;
                        TauCracked = obj.AdhesiveAdditionalProperties.TauCrackedT1;
                        TauUncracked = obj.AdhesiveAdditionalProperties.TauUnCrackedT1;

                        LongTermTemp2 = obj.AdhesiveAdditionalProperties.A_TempLong2;
                        ShortTermTemp2 = obj.AdhesiveAdditionalProperties.A_TempShort2;
                        ShortTermLoadFactor2 = obj.AdhesiveAdditionalProperties.ShortTermLF2;
                        TauCracked2 = obj.AdhesiveAdditionalProperties.TauCrackedT2;
                        TauUncracked2 = obj.AdhesiveAdditionalProperties.TauUnCrackedT2;

                        // The third set reads temperatures and bond values but no load factor.
                        LongTermTemp3 = obj.AdhesiveAdditionalProperties.A_TempLong3;
                        ShortTermTemp3 = obj.AdhesiveAdditionalProperties.A_TempShort3;
                       
                        TauCracked3 = obj.AdhesiveAdditionalProperties.TauCrackedT3;
                        TauUncracked3 = obj.AdhesiveAdditionalProperties.TauUnCrackedT3;

                        MaterialType = obj.AdhesiveAdditionalProperties.MaterialType;
                        MaterialGrade = obj.AdhesiveAdditionalProperties.MaterialGrade;

                        // In the adhesive write-back, NominalDiameterInsert becomes the anchor
                        // size's AnchorDiameterInsert rather than an adhesive property.
                        NominalDiameterInsert = obj.AdhesiveAdditionalProperties.NominalDiameter;
                        EffectiveSteelAreaInsert = obj.AdhesiveAdditionalProperties.EffectiveSteelArea;
                        ThreadsPerInchInsert = obj.AdhesiveAdditionalProperties.ThreadsPerInch;
                        MaterialInsert = obj.AdhesiveAdditionalProperties.MaterialType;
                        YieldStrengthInsert = obj.AdhesiveAdditionalProperties.MaterialYield;
                        UltimateStrengthInsert = obj.AdhesiveAdditionalProperties.MaterialUltimate;
                        // AlphaSeismicInsert is filled only in the adhesive branches and written
                        // back only by the adhesive write-back.
                        AlphaSeismicInsert=obj.AdhesiveAdditionalProperties.AlphaSeismic;
                    }
                    else if (obj.AnchorGroupId == 3)
                    {
                    // Family ids 20, 36, 37 and 38 take the standard bolt path, which reads
                    // CastInPlaceBoltAdditionalProperties.
                    if (obj.AnchorFamilyId == 20 ||
                        obj.AnchorFamilyId == 36 ||
                        obj.AnchorFamilyId == 37 ||
                        obj.AnchorFamilyId == 38) // cip-cast in tandard bolt
                        {
                                // The bolt branch sets no ApprOrg, ReportNumber or ReportTitle, so
                                // those keep whatever an earlier fill left in them.
                                Issued = obj.CastInPlaceBoltAdditionalProperties.IssuedDate;
                                ValidUntil = obj.CastInPlaceBoltAdditionalProperties.ApprovalEndDate;
                                StandOffAllowed = obj.CastInPlaceBoltAdditionalProperties.IsStandoffPermitted;
                                ClampingRequired = obj.CastInPlaceBoltAdditionalProperties.IsClampingRequired;
                                CrackedApproved = obj.CastInPlaceBoltAdditionalProperties.IsAnchorCrackApproved;
                                // double.Parse throws on a non-numeric Embedment. The catch below
                                // then logs the error, and fields assigned before this line keep
                                // their new values.
                                Hnom = double.Parse(obj.Embedment);
                                // Minimum member thickness is embedment plus the slab's base
                                // cover. For example, an embedment of 8 with a cover of 1.5 gives
                                // 9.5. The same value is computed again further down.
                                Hmin = Hnom + RectangularSlab.Instance._rectangularSlabBusinessObject.CoverBase;
                                 // The bolt write-back stores Cac in the insert size's bolt
                                 // properties, where the bolt import reads it again.
                                 Cac = obj.CastInPlaceBoltAdditionalProperties.Cac;
                                // In both group 3 branches, LimitMax and LimitMin come from the
                                // anchor data's HefMax and HefMin.
                                LimitMax = obj.HefMax;
                                LimitMin = obj.HefMin;

                                // Effective embedment is the embedment minus DistanceH, rounded to
                                // 3 decimals. For example, 8 - 0.625 gives 7.375.
                                Heff = Math.Round((double.Parse(obj.Embedment) - obj.CastInPlaceBoltAdditionalProperties.DistanceH), 3);
                                // For a torqued anchor, edge distance and spacing are both 6 times
                                // the nominal diameter; for a diameter of 0.75 that is 4.5. The
                                // torque setting is read from the live singleton, not from obj.
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.IsTorquedAnchor)
                                {
                                Cmin = 6 * obj.CastInPlaceBoltAdditionalProperties.NominalDiameter;
                                Smin = 6 * obj.CastInPlaceBoltAdditionalProperties.NominalDiameter;
                            }
                                else
                                {
                                // For an untorqued anchor, edge distance comes from the slab's
                                // edge cover and spacing is 4 times the diameter. For example, a
                                // diameter of 0.75 gives a spacing of 3.0.
                                Cmin = RectangularSlab.Instance._rectangularSlabBusinessObject.CoverEdge;
                                Smin = 4 * obj.CastInPlaceBoltAdditionalProperties.NominalDiameter;
                                }
                                Hmin = Hnom + RectangularSlab.Instance._rectangularSlabBusinessObject.CoverBase;
                                // This is the same diameter that the Cmin and Smin multiples above
                                // were computed from.
                                NominalDiameter = obj.CastInPlaceBoltAdditionalProperties.NominalDiameter;
                                EffectiveDiameter = obj.CastInPlaceBoltAdditionalProperties.DisplayNominalDiameter;
                                MaterialType = obj.CastInPlaceBoltAdditionalProperties.MaterialType;
                                MaterialGrade = obj.CastInPlaceBoltAdditionalProperties.MaterialGrade;



                                // The insert values come from the same bolt properties as the
                                // anchor values above; this branch sets no DuctilityInsert.
                                NominalDiameterInsert = obj.CastInPlaceBoltAdditionalProperties.NominalDiameter;
                                EffectiveSteelAreaInsert = obj.CastInPlaceBoltAdditionalProperties.EffectiveSteelArea;
                                ThreadsPerInchInsert = obj.CastInPlaceBoltAdditionalProperties.ThreadsPerInch;
                                MaterialInsert = obj.CastInPlaceBoltAdditionalProperties.MaterialType;
                                YieldStrengthInsert = obj.CastInPlaceBoltAdditionalProperties.MaterialYield;
                                UltimateStrengthInsert = obj.CastInPlaceBoltAdditionalProperties.MaterialUltimate;
                            }
                        else if (obj.AnchorFamilyId != 20 ||
                                 obj.AnchorFamilyId != 36 ||
                                 obj.AnchorFamilyId != 37 ||
                                 obj.AnchorFamilyId != 38) // cast -in place anchors
                        {
                            // Dates come from the cast-in properties' IssuedDate and
                            // ApprovalEndDate; the organisation and report fields are not read in
                            // this branch.
                            Issued = obj.CIPAdditionalProperties.IssuedDate;
                            ValidUntil = obj.CIPAdditionalProperties.ApprovalEndDate;
                            Category = obj.CIPAdditionalProperties.Category;
                            SettingTorque = obj.CIPAdditionalProperties.InstallationTorque;
                            PrePositioned = obj.CIPAdditionalProperties.IsPrePositioned;
                            ThroughFixtured = obj.CIPAdditionalProperties.IsThroughFixtured;
                            FlushMounted = obj.CIPAdditionalProperties.IsFlushMounted;
                            StandOffAllowed = obj.CIPAdditionalProperties.IsStandoffPermitted;
                            ClampingRequired = obj.CIPAdditionalProperties.IsClampingRequired;
                            CrackedApproved = obj.CIPAdditionalProperties.IsAnchorCrackApproved;
                            InteractionExponent = obj.CIPAdditionalProperties.InteractionExponet;
                            HoleDepth = obj.CIPAdditionalProperties.HoleDepth;

                            // double.Parse throws on a non-numeric Embedment, just as in the bolt
                            // branch.
                            Hnom = double.Parse(obj.Embedment);
                            // Unlike the bolt branch, Hmin, Heff and Smin come straight from the
                            // anchor data, with no use of the slab covers or the torque flag.
                            Hmin = obj.Hmin;
                            Heff = obj.Hef;
                            // Cmin and the paired edge and spacing values come from the cast-in
                            // properties, which the cast-in write-back fills on the design side.
                            Cmin = obj.CIPAdditionalProperties.Cmin;
                            SminC = obj.CIPAdditionalProperties.SminC;
                            Smin = obj.Smin;
                            CminS = obj.CIPAdditionalProperties.CminS;
                            Cac = obj.CIPAdditionalProperties.Cac;
                            LimitMax = obj.HefMax;
                            LimitMin = obj.HefMin;
                            NominalDiameter = obj.CIPAdditionalProperties.NominalDiameter;
                            EffectiveDiameter = obj.CIPAdditionalProperties.DisplayNominalDiameter;
                            AseN = obj.CIPAdditionalProperties.AseN;
                            AseV = obj.CIPAdditionalProperties.AseV;
                            PsiCN = obj.CIPAdditionalProperties.PsiCN;
                            PsiCP = obj.CIPAdditionalProperties.PsiCP;
                            Abrg = obj.CIPAdditionalProperties.Abrg;
                            Npuncr = obj.CIPAdditionalProperties.NpUncr;
                            Npcr = obj.CIPAdditionalProperties.NpCr;
                            Npeq = obj.CIPAdditionalProperties.NpEq;
                            NormalizationExponent = obj.CIPAdditionalProperties.nExp;
                            StrengthTestedAt = obj.CIPAdditionalProperties.TestStrength;
                            MaterialType = obj.CIPAdditionalProperties.MaterialType;
                            MaterialGrade = obj.CIPAdditionalProperties.MaterialGrade;
                            FutaN = obj.CIPAdditionalProperties.FutaN;
                            FutaV = obj.CIPAdditionalProperties.FutaV;
                            // FyaN is filled from the FyaV source value.
                            FyaN=obj.CIPAdditionalProperties.FyaV;
                            FyaV = obj.CIPAdditionalProperties.FyaV;
                            Nsa = obj.CIPAdditionalProperties.Nsa;
                            Vsa = obj.CIPAdditionalProperties.Vsa;
                            VsaEq = obj.CIPAdditionalProperties.VsaEq;
                            Ductility = obj.CIPAdditionalProperties.IsDuctile;

                            NominalDiameterInsert = obj.CIPAdditionalProperties.NominalDiameter;
                            EffectiveSteelAreaInsert = obj.CIPAdditionalProperties.EffectiveSteelArea;
                            ThreadsPerInchInsert = obj.CIPAdditionalProperties.ThreadsPerInch;
                            MaterialInsert = obj.CIPAdditionalProperties.MaterialType;
                            DuctilityInsert = obj.CIPAdditionalProperties.IsDuctile;
                            YieldStrengthInsert = obj.CIPAdditionalProperties.MaterialYield;
                            UltimateStrengthInsert = obj.CIPAdditionalProperties.MaterialUltimate;

                        }
                    }
                }
            
            catch (Exception ex)
            {
                Log.WriteLog("Error AssignToFormCustomAnchor:", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Handles "ImportCustomAnchorData". It fills the form from a saved design, then writes the
        /// form back into the live design and recalculates.
        /// </summary>
        private void AssignValuesFromImportCustomAnchorData(RectangularSlabBusinessObject obj)
        {
            // The anchor tree selection is changed only when the import does not belong to a new
            // design. This happens before any field is read.
            if (!IsNewDesign)
            {
                // This call sits before the try, but SetAnchorToActive catches and logs its own
                // failures, so the form is still filled when the selection cannot be sent.
                SetAnchorToActive(obj);
            }
              
            
                try
                {
                // The imported file name is kept so later writes back into the design preserve it.
                CustomAnchorFileName = obj.CustomAnchorFileName;
                // Header values come from SelectedAnchor for every group. The adhesive branch
                // later replaces the approval values with those of its insert size.
                Group = obj.SelectedAnchor.AnchorGroupName;
                    Brand = obj.SelectedAnchor.AnchorBrandName;
                    Name = obj.SelectedAnchor.AnchorFamilyName;
                    SubType = obj.SelectedAnchor.AnchorTypeName;
                ApprOrg = obj.SelectedAnchor.OrganizationAbbreviation;
                ReportNumber =  obj.SelectedAnchor.ApprovalReportNumber;
                ReportTitle = obj.SelectedAnchor.ApprovalReportTitle;
                Issued = obj.SelectedAnchor.ApprovalStartDate;
                ValidUntil = obj.SelectedAnchor.ApprovalEndDate;
                // This Hmin is only a first value: the mechanical branch replaces it with the
                // size-specific Hmin, and the other branches set obj.Hmin again.
                Hmin = obj.Hmin;
                AnchorGroupId = obj.SelectedAnchor.AnchorGroupId;
                AnchorFamilyId = obj.SelectedAnchor.AnchorFamilyID;

                    // The branch is chosen from SelectedAnchor.AnchorGroupId, the same value just
                    // copied to AnchorGroupId, so the later write-back follows the matching
                    // branch.
                    if (obj.SelectedAnchor.AnchorGroupId == 1) //Mechanical
                    {

                        // Heff reads the design's Hef, the field every write-back branch stores
                        // Heff into, so the value comes back unchanged on the write-back at the
                        // end of this method.
                        Heff =  obj.Hef ;
                        // SelectedHnom must not be null; otherwise reading Value throws and the
                        // rest of the import is skipped through the catch.
                        Hnom = obj.SelectedHnom.Value;
                        // For mechanical anchors, the Hmin set above from obj is replaced by the
                        // size-specific value.
                        Hmin = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Hmin;

                        // Mechanical values are read from the size properties that the mechanical
                        // write-back fills, so most of them survive a save and reload. Ductility
                        // is the exception: it is read from these properties but written to
                        // SelectedAnchor.IsDuctile.
                        Category = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Category;


                        SettingTorque = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.InstallationTorque;
                        PrePositioned = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsPrePositioned;
                        ThroughFixtured = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsThroughFixtured;
                        FlushMounted = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsFlushMounted;
                        StandOffAllowed = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsStandoffPermitted;
                        ClampingRequired = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsClampingRequired;
                        CrackedApproved = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsAnchorCrackApproved;
                        InteractionExponent = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.InteractionExponet;
                        FixtureHoleSize = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AnchorDiameterFixture;
                        HoleDepth = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.HoleDepth;


                        
                        Cmin = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Cmin;
                        SminC = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.SminC;
                        Smin = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Smin;
                        CminS = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.CminS;
                        Cac = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Cac;

                        // NominalDiameter reads EmbedmentNominal, and the mechanical write-back
                        // stores NominalDiameter into EmbedmentNominal, so the pair round-trips.
                        NominalDiameter = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EmbedmentNominal;
                        // The catalogue path fills this text from AnchorDiameter, while the import
                        // reads EmbedmentEffective, the field into which the mechanical write-back
                        // parses the text.
                        EffectiveDiameter = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EmbedmentEffective.ToString();
                        AseN = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AseN;
                        AseV = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AseV;
                        L = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AnchorLength;
                        Le = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AnchorLengthEffective;

                        PsiCN = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.PsiCN;
                        PsiCP = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.PsiCP;
                        Abrg = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Abrg;

                        Npuncr = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpUncr;
                        Npcr = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpCr;
                        Npeq = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpEq;
                        NormalizationExponent = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.nExp;
                        StrengthTestedAt = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.TestStrength;
                        MaterialType = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialType;
                        MaterialGrade = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialGrade;
                        FutaN = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.FutaN;
                        FutaV = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.FutaV;
                        FyaV = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.FyaV;
                        Nsa = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Nsa;
                        Vsa = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Vsa;
                        VsaEq = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.VsaEq;
                        Ductility = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsDuctile;
                        K = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kuncr;
                        KCracked = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kcr;


                        NominalDiameterInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EmbedmentNominal;
                        EffectiveSteelAreaInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EffectiveSteelArea;
                        ThreadsPerInchInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.ThreadsPerInch;
                        MaterialInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialType;
                        DuctilityInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsDuctile;
                        YieldStrengthInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialYield;
                        UltimateStrengthInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialUltimate;
                    }
                    else if (obj.SelectedAnchor.AnchorGroupId == 2) //adhesive
                    {
                        // The approval values set above from SelectedAnchor are replaced here by
                        // the insert size's adhesive values.
                        ApprOrg = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.OrganizationAbbreviation;
                        ReportNumber = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ApprovalReportNumber;
                        ReportTitle = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ApprovalReportTitle;
                        Issued = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ApprovalStartDate;
                        ValidUntil = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ApprovalEndDate;
                        Category = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.Category;


                        StandOffAllowed = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsStandoffPermitted;
                        ClampingRequired = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsClampingRequired;
                        CrackedApproved = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsAnchorCrackApproved;
                        Hmin = obj.Hmin;
                       
                        // SelectedHnom must be set here as well; a null ends the import at this
                        // point, and the write-back at the end of the method does not run.
                        Hnom = obj.SelectedHnom.Value;
                        
                        Smin = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.SpacingMin;
                        Cmin = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EdgeMin;
                        Cac = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.Cac;
                        LimitMax = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.HefMax;
                        LimitMin = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.HefMin;
                        // Heff comes from the design's Hef, whereas the catalogue path sets it
                        // from HefMin.
                        Heff = obj.Hef;

                        NominalDiameter = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter;
                        EffectiveDiameter = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.DisplayNominalDiameter;
                        KCracked = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.KcCracked;
                        K = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.KcUncracked;
                        Phi = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.Phi;

                        // Temperatures are read first and load factors and bond values after, but
                        // each still lands in the matching numbered property.
                        LongTermTemp = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong1;
                        ShortTermTemp = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort1;


                        LongTermTemp2 = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong2;
                        ShortTermTemp2 = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort2;





                        LongTermTemp3 = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong3;
                        ShortTermTemp3 = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort3;


                        ShortTermLoadFactor = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ShortTermLF1;
                        ShortTermLoadFactor2 = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ShortTermLF2;
                        TauCracked = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauCrackedT1;
                        TauUncracked = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauUnCrackedT1;

                        TauCracked2 = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauCrackedT2;
                        TauUncracked2 = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauUnCrackedT2;

                        TauCracked3 = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauCrackedT3;
                        TauUncracked3 = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauUnCrackedT3;

                        MaterialType = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialType;
                        MaterialGrade = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialGrade;

                        NominalDiameterInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter;
                        EffectiveSteelAreaInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EffectiveSteelArea;
                        ThreadsPerInchInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ThreadsPerInch;
                        MaterialInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialType;
                        YieldStrengthInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialYield;
                        UltimateStrengthInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialUltimate;
                        AlphaSeismicInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.AlphaSeismic;

                    }
                    else if (obj.SelectedAnchor.AnchorGroupId == 3)
                    {
                        if (obj.SelectedAnchor.AnchorFamilyID == 20 ||
                        obj.SelectedAnchor.AnchorFamilyID == 36 ||
                        obj.SelectedAnchor.AnchorFamilyID == 37 ||
                        obj.SelectedAnchor.AnchorFamilyID == 38) // cip-cast in tandard bolt
                        {
                            // The bolt import reads the insert size's bolt properties, the same
                            // object that the bolt write-back fills.
                            StandOffAllowed = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.IsStandoffPermitted;
                            ClampingRequired = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.IsClampingRequired;
                            CrackedApproved = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.IsAnchorCrackApproved;
                            Hnom = obj.SelectedHnom.Value;
                            Hmin = obj.Hmin;
                            Smin =  Convert.ToDouble( obj.A_Smin);
                            Cac = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.Cac;
                            LimitMax = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.HefMax;
                            LimitMin =obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.HefMin;
                            Heff = obj.Hef;
                            Cmin = Convert.ToDouble( obj.A_Cmin);
                            NominalDiameter = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter;
                            EffectiveDiameter = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.DisplayNominalDiameter;
                            MaterialType =obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialType;
                            MaterialGrade = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialGrade;
                           

                            NominalDiameterInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter;
                            EffectiveSteelAreaInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.EffectiveSteelArea;
                            ThreadsPerInchInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.ThreadsPerInch;
                            MaterialInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialType;
                            YieldStrengthInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialYield;
                            UltimateStrengthInsert = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialUltimate;
                        }
                        else if (obj.SelectedAnchor.AnchorFamilyID != 20 ||
                                 obj.SelectedAnchor.AnchorFamilyID != 36 ||
                                 obj.SelectedAnchor.AnchorFamilyID != 37 ||
                                 obj.SelectedAnchor.AnchorFamilyID != 38) // cast -in place anchors
                        {

                            // The cast-in import reads the anchor size's cast-in properties, the
                            // object in which the cast-in write-back stores Cac, Cmin, CminS,
                            // SminC and the strength values.
                            Category = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Category;
                            SettingTorque = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.InstallationTorque;
                            PrePositioned = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsPrePositioned;
                            ThroughFixtured = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsThroughFixtured;
                            FlushMounted = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsFlushMounted;
                            StandOffAllowed = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsStandoffPermitted;
                            ClampingRequired = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsClampingRequired;
                            CrackedApproved = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsAnchorCrackApproved;
                            InteractionExponent = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.InteractionExponet;
                            HoleDepth = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.HoleDepth;


                            Hnom = obj.SelectedHnom.Value;
                            Heff = obj.Hef;
                            Hmin = obj.Hmin;
                            Cmin = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Cmin;
                            SminC = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.SminC;
                            // Smin comes from A_Smin, as in the bolt branch, and the cast-in
                            // write-back also stores Smin there.
                            Smin = Convert.ToDouble(obj.A_Smin);
                            CminS = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.CminS;
                            Cac = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Cac;
                            // NominalDiameter reads EmbedmentNominal here. The cast-in write-back
                            // stores NominalDiameter into both EmbedmentNominal and
                            // NominalDiameter of these properties.
                            NominalDiameter = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.EmbedmentNominal;
                            EffectiveDiameter = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.DisplayNominalDiameter;
                            AseN = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.AseN;
                            AseV = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.AseV;

                            PsiCN = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.PsiCN;
                            PsiCP = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.PsiCP;
                            Abrg = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Abrg;

                            Npuncr = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.NpUncr;
                            Npcr = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.NpCr;
                            Npeq = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.NpEq;
                            NormalizationExponent = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.nExp;
                            StrengthTestedAt = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.TestStrength;
                            MaterialType = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialType;
                            MaterialGrade = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialGrade;
                            FutaN = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.FutaN;
                            FutaV = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.FutaV;
                            // FyaN is filled from the FyaV source value, as in the catalogue path.
                            FyaN = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.FyaV;
                            FyaV = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.FyaV;
                            Nsa = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Nsa;
                            Vsa = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Vsa;
                            VsaEq = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.VsaEq;
                            Ductility = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsDuctile;

                            

                            // NominalDiameterInsert is not assigned in this branch, so it keeps
                            // its previous value.
                            EffectiveSteelAreaInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.EffectiveSteelArea;
                            ThreadsPerInchInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.ThreadsPerInch;
                            MaterialInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialType;
                            DuctilityInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsDuctile;
                            YieldStrengthInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialYield;
                            UltimateStrengthInsert = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialUltimate;
                        }

                    }
                // The form values are pushed back into the live design, and that same object is
                // recalculated.
                _rectangularSlabBusinessObjectTemp = AssignTheRectangularSlabObject();
                // Because of this recalculation, loading a design refreshes the results before
                // anything is saved.
                CallCalculations(_rectangularSlabBusinessObjectTemp);

            }
                catch (Exception ex)
                {
                Log.WriteLog("Error ImportCustomAnchor:", LogType.Error, ex);
            }
            
        }

        /// <summary>
        /// Writes the form properties into the live design object in place and returns that same
        /// instance. If an exception occurs part way, the object is returned with only the fields
        /// written before the failure.
        /// </summary>
        private RectangularSlabBusinessObject AssignTheRectangularSlabObject()
        {
            // The write-back needs SelectedAnchor and the size object for the current group to be
            // non-null. A null stops the writes at that point, and the catch logs it.
            try
            {
                // Header names and approval data are written for every group value, before the
                // branch below.
                _rectangularSlabBusinessObject.SelectedAnchor.AnchorBrandName = Brand;
                _rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupName = Group;
                _rectangularSlabBusinessObject.SelectedAnchor.AnchorTypeName = SubType;
                _rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyName = Name;


                _rectangularSlabBusinessObject.SelectedAnchor.OrganizationAbbreviation = ApprOrg;
                _rectangularSlabBusinessObject.SelectedAnchor.ApprovalReportNumber = ReportNumber;
                _rectangularSlabBusinessObject.SelectedAnchor.ApprovalReportTitle = ReportTitle;
                _rectangularSlabBusinessObject.SelectedAnchor.ApprovalStartDate = Issued;
                _rectangularSlabBusinessObject.SelectedAnchor.ApprovalEndDate = ValidUntil;

                // The group id chosen here decides which additional-properties object receives the
                // values. A group other than 1, 2 or 3 writes only the common anchor fields above.
                if (AnchorGroupId == 1) //Mechanical
                {



                    // Mechanical values go into the anchor size's mechanical properties, the
                    // object the mechanical import reads from.
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Category = Category;
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.InstallationTorque = SettingTorque;
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsClampingRequired = ClampingRequired;
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsAnchorCrackApproved = CrackedApproved;
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsFlushMounted = FlushMounted;
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsPrePositioned = PrePositioned;
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsThroughFixtured = ThroughFixtured;
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsStandoffPermitted = StandOffAllowed;
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.InteractionExponet = InteractionExponent;
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AnchorDiameterFixture = FixtureHoleSize;
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.HoleDepth = HoleDepth;




                    // Hnom goes to SelectedHnom.Value, while SetAnchorToActive reads the embedment
                    // from SelectedHnom.Name, so changing Hnom does not change what the anchor
                    // tree is sent.
                    _rectangularSlabBusinessObject.SelectedHnom.Value = Hnom;
                    // For mechanical anchors, Hmin is stored on the size properties, where the
                    // import reads it; the other groups store the design's own Hmin.
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Hmin = Hmin;
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Cmin = Cmin;
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Smin = Smin;
                    // Heff is already a double, so this conversion does not change its value.
                    _rectangularSlabBusinessObject.Hef = Convert.ToDouble( Heff);
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Cac = Cac;
               
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.CminS = CminS;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.SminC = SminC;




                // NominalDiameter is stored as EmbedmentNominal, matching where the mechanical
                // import reads it.
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EmbedmentNominal = NominalDiameter;
                // EffectiveDiameter is parsed as a number with the current culture. Text that is
                // not numeric throws, and the remaining mechanical fields are then skipped.
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EmbedmentEffective = Convert.ToDouble( EffectiveDiameter);
                // If the EffectiveDiameter parse just above throws, every field from here to the
                // end of the branch is skipped, including the material and insert values.
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AseN =  AseN;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AseV =  AseV;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AnchorLength = L;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.AnchorLengthEffective = Le;

                // K and KCracked go to the uncracked and cracked fields respectively, mirroring
                // the import.
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kuncr = K;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kcr = KCracked;

                

                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.PsiCN = PsiCN;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.PsiCP = PsiCP;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Abrg = Abrg;

                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpUncr = Npuncr;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpCr = Npcr;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NpEq = Npeq;

                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.TestStrength = StrengthTestedAt;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialType = MaterialType;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialGrade = MaterialGrade;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.FutaN = FutaN;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.FutaV = FutaV;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.FyaV = FyaV;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Nsa = Nsa;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Vsa = Vsa;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.VsaEq = VsaEq;
                // Ductility is stored on the anchor itself, not on the size properties.
                _rectangularSlabBusinessObject.SelectedAnchor.IsDuctile = Ductility;



                    // For mechanical anchors, the insert values go into the same size properties
                    // as the anchor values, not into SelectedInsertMaterialType.
                    _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.ThreadsPerInch = ThreadsPerInchInsert;
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EffectiveSteelArea = EffectiveSteelAreaInsert;

                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialUltimate = UltimateStrengthInsert;

                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialYield = YieldStrengthInsert;
                // nExp is written near the end of the branch, so a failure in any earlier line
                // leaves the previous exponent in place.
                _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.nExp = NormalizationExponent;

                // Material type and grade are written both into the size properties above and into
                // SelectedAnchorMaterial, whose MaterialClassName takes the grade.
                _rectangularSlabBusinessObject.SelectedAnchorMaterial.MaterialType = MaterialType;
                _rectangularSlabBusinessObject.SelectedAnchorMaterial.MaterialClassName = MaterialGrade;


            }
                else if (AnchorGroupId == 2) //adhesive
                {

                // Adhesive values go into the insert size's adhesive properties, the object the
                // adhesive import reads from.
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.Category = Category;

                // A non-zero setting torque marks the design as torqued. For example, 0 gives
                // false and 25 gives true. The catalogue bolt path reads this flag to choose its
                // Cmin and Smin rule.
                _rectangularSlabBusinessObject.IsTorquedAnchor = Convert.ToBoolean(SettingTorque);
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsClampingRequired = ClampingRequired;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsAnchorCrackApproved = CrackedApproved;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.IsStandoffPermitted = StandOffAllowed;
                // InteractionExponent, BendingAllowed and FixtureHoleSize are stored on the anchor
                // size and anchor, not on the adhesive properties. BendingAllowed is filled by
                // neither messenger handler, so it carries whatever value the property holds at
                // this point.
                _rectangularSlabBusinessObject.SelectedAnchorSize.InteractionExponet = InteractionExponent;
                _rectangularSlabBusinessObject.SelectedAnchor.IsBendingAllowed = BendingAllowed;
                _rectangularSlabBusinessObject.SelectedAnchorSize.AnchorDiameterFixture = FixtureHoleSize;

                _rectangularSlabBusinessObject.SelectedHnom.Value = Hnom;
                // The adhesive Hmin is kept on the design itself, where the adhesive import reads
                // it.
                _rectangularSlabBusinessObject.Hmin = Hmin;

                // Smin and Cmin map to SpacingMin and EdgeMin, the fields from which the adhesive
                // import reads them.
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.SpacingMin = Smin;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EdgeMin = Cmin;

                _rectangularSlabBusinessObject.Hef = Convert.ToDouble( Heff);
                // LimitMin and LimitMax return to HefMin and HefMax, closing the round trip
                // started by the import.
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.HefMin = LimitMin;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.HefMax = LimitMax;



                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.Cac = Cac;
                // DisplayNominalDiameter receives the EffectiveDiameter text as it is, without
                // parsing.
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.DisplayNominalDiameter = EffectiveDiameter;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.NominalDiameter = NominalDiameter;
                // EffectiveSteelArea is written here and again further down, both times from
                // EffectiveSteelAreaInsert.
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EffectiveSteelArea = EffectiveSteelAreaInsert;


                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.KcCracked = KCracked;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.KcUncracked = K;

                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.Phi = Phi;

                // The form's normalization exponent values go into the adhesive normalization exponents.
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.nExpCr = NormalizationExponentCr  ;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.nExpUncr = NormalizationExponentUncr;




                // Each numbered set is written to the adhesive property with the same number,
                // matching the import's reads.
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort1 = ShortTermTemp;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong1 = LongTermTemp;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ShortTermLF1 = ShortTermLoadFactor;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauCrackedT1 = TauCracked;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauUnCrackedT1 = TauUncracked;

                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort2 = ShortTermTemp2;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong2 = LongTermTemp2;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ShortTermLF2 = ShortTermLoadFactor2;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauCrackedT2 = TauCracked2;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauUnCrackedT2 = TauUncracked2;

                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempShort3 = ShortTermTemp3;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.A_TempLong3 = LongTermTemp3;


                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauCrackedT3 = TauCracked3;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.TauUnCrackedT3 = TauUncracked3;

                // Ductility goes to the anchor itself, as in the mechanical branch.
                _rectangularSlabBusinessObject.SelectedAnchor.IsDuctile = Ductility;
                // NominalDiameterInsert becomes the anchor size's AnchorDiameterInsert, not an
                // adhesive property.
                _rectangularSlabBusinessObject.SelectedAnchorSize.AnchorDiameterInsert = NominalDiameterInsert;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.EffectiveSteelArea = EffectiveSteelAreaInsert;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.ThreadsPerInch = ThreadsPerInchInsert;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.AlphaSeismic = AlphaSeismicInsert;

                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialType = MaterialType;
                _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialGrade = MaterialGrade;

                _rectangularSlabBusinessObject.SelectedAnchorMaterial.MaterialType = MaterialType;
                _rectangularSlabBusinessObject.SelectedAnchorMaterial.MaterialClassName = MaterialGrade;

                // SelectedInsertMaterialType must exist for adhesive designs; otherwise these last
                // two writes throw and the error is logged.
                _rectangularSlabBusinessObject.SelectedInsertMaterialType.EffectiveSteelArea = EffectiveSteelAreaInsert;
                _rectangularSlabBusinessObject.SelectedInsertMaterialType.MaterialYield = YieldStrengthInsert;


            }
                else if (AnchorGroupId == 3)
                {
                    // The AnchorGroupId check here repeats the outer condition. Any group 3 family
                    // outside 20, 36, 37 and 38 is written as a cast-in-place anchor.
                    if (AnchorFamilyId != 20 &&
                        AnchorFamilyId != 36 &&
                        AnchorFamilyId != 37 &&
                        AnchorFamilyId != 38 && AnchorGroupId == 3) //cast-in-place anchor
                {
                        // Hnom, Hmin and Smin go to design-level fields, which the cast-in import
                        // reads back through SelectedHnom, Hmin and A_Smin.
                        _rectangularSlabBusinessObject.SelectedHnom.Value = Hnom;
                        _rectangularSlabBusinessObject.Hmin = Hmin;
                        _rectangularSlabBusinessObject.A_Smin =   Smin;

                        // The edge and spacing values go to the anchor size's cast-in properties,
                        // matching the import's reads.
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Cac = Cac;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Cmin = Cmin;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.CminS = CminS;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.SminC = SminC;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.AseN = AseN;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.AseV = AseV;

                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Abrg = Abrg;
                        // Convert.ToInt32 on a double rounds to the nearest integer, with halves
                        // going to the even number. For example, 2.5 becomes 2 and 3.5 becomes 4.
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.NpUncr = Convert.ToInt32(Npuncr);
                        // The same rounding applies to NpEq and NpCr. A value outside the int
                        // range throws OverflowException and ends the write-back here.
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.NpEq = Convert.ToInt32( Npeq);
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.NpCr = Convert.ToInt32(Npcr);
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Vsa = Vsa;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.VsaEq = VsaEq;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.FutaN = FutaN;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.FyaV = FyaV;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.FutaV = FutaV;

                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.TestStrength = StrengthTestedAt;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.PsiCN = PsiCN;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.PsiCP = PsiCP;

                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.EmbedmentNominal= NominalDiameterInsert;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.EmbedmentNominal = NominalDiameter;

                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.DisplayNominalDiameter = EffectiveDiameter;

                        _rectangularSlabBusinessObject.SelectedAnchorMaterial.MaterialType = MaterialType;

                    // Here the grade goes to SelectedAnchorMaterial.MaterialGrade, while the
                    // mechanical and adhesive branches set MaterialClassName.
                    _rectangularSlabBusinessObject.SelectedAnchorMaterial.MaterialGrade = MaterialGrade;
                        // The insert material values need SelectedInsertMaterialType to be
                        // non-null; otherwise the writes stop here.
                        _rectangularSlabBusinessObject.SelectedInsertMaterialType.EffectiveSteelArea = EffectiveSteelAreaInsert;
                        _rectangularSlabBusinessObject.SelectedInsertMaterialType.ThreadsPerInch = ThreadsPerInchInsert;
                        _rectangularSlabBusinessObject.SelectedInsertMaterialType.MaterialUltimate = UltimateStrengthInsert;
                        _rectangularSlabBusinessObject.SelectedInsertMaterialType.MaterialYield = YieldStrengthInsert;
                        _rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.NominalDiameter = NominalDiameter;

                        // Hef is the last write in this branch, so any earlier failure leaves the
                        // previous Hef in place.
                        _rectangularSlabBusinessObject.Hef = Convert.ToDouble(Heff);
                    }
                    else if (AnchorFamilyId == 20 ||
                                AnchorFamilyId == 36 ||
                                AnchorFamilyId == 37 ||
                                AnchorFamilyId == 38 )  //standard bolt
                {
                        if (AnchorGroupId == 3)
                        {
                            // DrillBitSize is written only on this path, to the insert material's
                            // DrillHoleSize; neither messenger handler fills it.
                            _rectangularSlabBusinessObject.SelectedInsertMaterialType.DrillHoleSize = DrillBitSize;

                            _rectangularSlabBusinessObject.SelectedHnom.Value = Hnom;
                            // The bolt values go into the insert size's bolt properties, which the
                            // bolt import reads back.
                            _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.IsAnchorCrackApproved = CrackedApproved;
                            _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.IsClampingRequired = ClampingRequired;
                            _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.IsStandoffPermitted = StandOffAllowed;
                            _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.HefMax = LimitMax;
                            _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.HefMin = LimitMin;
                            _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialGrade = MaterialGrade;
                            _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.ThreadsPerInch = ThreadsPerInchInsert;
                            _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.EffectiveSteelArea = EffectiveSteelAreaInsert;
                            _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.Cac = Cac;
                            _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.DisplayNominalDiameter = EffectiveDiameter;
                            _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialGrade = MaterialGrade;
                            _rectangularSlabBusinessObject.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.NominalDiameter = NominalDiameter;
                            _rectangularSlabBusinessObject.Hef = Convert.ToDouble(Heff);
                            _rectangularSlabBusinessObject.Hmin = Hmin;
                            _rectangularSlabBusinessObject.A_Smin = Smin;
                            _rectangularSlabBusinessObject.A_Cmin = Cmin;
                        }

                    }
                }

                // The stored file name is replaced only when the form has a non-empty name, so an
                // empty form value does not clear a name already in the design.
                if (!string.IsNullOrEmpty(CustomAnchorFileName))
                {
                    _rectangularSlabBusinessObject.CustomAnchorFileName =CustomAnchorFileName;
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error AssignToRectSlabCustomAnchor:", LogType.Error, ex);
            }
            // Returned outside the try, so callers get the same object whether or not a write
            // failed.
            return _rectangularSlabBusinessObject;
        }

        /// <summary>
        /// Builds an AnchorSize from a design and sends it to the anchor tree so that anchor
        /// becomes the selected one. The anchor and SelectedHnom must be set; otherwise the catch
        /// logs the error and nothing is sent.
        /// </summary>
        private void SetAnchorToActive(RectangularSlabBusinessObject obj)
        {
               
            try
            {
                // A new AnchorSize is filled field by field; fields not set here keep the defaults
                // of AnchorSize.
                AnchorSize anchorSize = new AnchorSize();
                // SelectedAnchor must be non-null; a null throws here, and nothing is sent.
                anchorSize.AnchorBrandId = obj.SelectedAnchor.AnchorBrandId;

                if (obj.SelectedAnchorSize != null)
                {
                    // These values are taken from the anchor size when it is present; the insert
                    // size below may replace the display size and diameter.
                    anchorSize.AnchorDisplaySize = obj.SelectedAnchorSize.AnchorDisplaySize;
                    anchorSize.ConnectionStyleId = obj.SelectedAnchorSize.ConnectionStyleID;
                    anchorSize.Diameter = obj.SelectedAnchorSize.AnchorDiameter;
                }
                // When both an anchor size and an insert size are present, the insert size's
                // display size and diameter win, because they are assigned second.
                if (obj.SelectedInsertSize != null)
                {
                    anchorSize.AnchorDisplaySize = obj.SelectedInsertSize.DisplayNominalDiameter;
                    anchorSize.Diameter = obj.SelectedInsertSize.NominalDiameter;
                }
                anchorSize.AnchorFamilyId = obj.SelectedAnchor.AnchorFamilyID;
                anchorSize.AnchorGroupId = obj.SelectedAnchor.AnchorGroupId;
                anchorSize.AnchorTypeId = obj.SelectedAnchor.AnchorTypeID;
                // Embedment is parsed from the Hnom entry's Name, not its Value.
                anchorSize.Embedement = Convert.ToDouble( obj.SelectedHnom.Name);

                if (obj.SelectedInsertFamilyType != null)
                {
                    // InsertFamilyId is set only when an insert family is present; otherwise it
                    // keeps its default.
                    anchorSize.InsertFamilyId = obj.SelectedInsertFamilyType.InsertFamilyId;
                }

                // MaterialID comes from the additional properties matching the group. Group 3 uses
                // the bolt properties when they are present and the cast-in anchor properties
                // otherwise.
                if (anchorSize.AnchorGroupId == 2) //adhesive
                {
                    // For adhesive designs, SelectedInsertSize and its adhesive properties must be
                    // non-null, or the exception skips the send.
                    anchorSize.MaterialID = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors.MaterialID;
                }
                else if (anchorSize.AnchorGroupId == 3)
                {
                    // When SelectedInsertSize itself is null, reading its bolt properties throws,
                    // so a group 3 design needs an insert size object for the send to happen.
                    if (obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt != null)
                    {
                        anchorSize.MaterialID = obj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt.MaterialID;
                    }
                    else
                    {
                        anchorSize.MaterialID = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialID;
                    }
                }
                else
                {
                    // Every group other than 2 and 3, group 1 included, reads the mechanical
                    // properties of the anchor size.
                    anchorSize.MaterialID = obj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.MaterialID;
                }
                // An insert material takes precedence over the anchor material when both are set.
                if (obj.SelectedInsertMaterialType != null)
                {
                    anchorSize.Material = obj.SelectedInsertMaterialType.ProductMaterial;
                }
                else if (obj.SelectedAnchorMaterial != null)
                {
                    // The anchor material contributes its AnchorTypeName. When neither material is
                    // set, Material keeps its default.
                    anchorSize.Material = obj.SelectedAnchorMaterial.AnchorTypeName;
                }

                // The send happens only when every read above succeeded.
                Shared.Utility.Messenger.Default.Send<AnchorSize>(anchorSize, "SelectedAnchorSizeFromAnchorTree");
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error SetToActiveCustomAnchor:", LogType.Error, ex);
            }
            
        }

        


        /// <summary>
        /// Always recalculates the RectangularSlab singleton's current design. CanCalculate is set
        /// first so the calculation is allowed to run.
        /// </summary>
        public void CallCalculations(RectangularSlabBusinessObject rectangularSlabBusinessObject)
        {
            try
            {
                RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate = true;
                // Failures in the calculation are logged and not passed on, so callers go on to
                // save even when the calculation failed.
                RectangularSlab.Instance.CalculateRectangularSlab();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error CallCalsCustomAnchor:", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Saves the design to a .ddac file. The file dialog appears only until the first
        /// successful save; later saves write straight to CustomAnchorFilepath. The method returns
        /// false if the dialog is cancelled or an exception occurs, and true after a save.
        /// </summary>
        public bool SaveCustomAnchorData(RectangularSlabBusinessObject _rectangularSlabBusinessObject)
        {
            try
            {
                
                // The dialog is built on every call, even when IsCustomAnchorSavedFile means it
                // will not be shown.
                SaveFileDialog saveTORMEREXFileDialog = new SaveFileDialog();
                Repository saveAllToXml = new Repository();
                saveTORMEREXFileDialog.RestoreDirectory = true;
                saveTORMEREXFileDialog.Title = "Save Custom Anchor";
                saveTORMEREXFileDialog.CheckPathExists=true;
                // DefaultExt adds .ddac when the user types a name without an extension.
                saveTORMEREXFileDialog.DefaultExt = "ddac";
                saveTORMEREXFileDialog.Filter = @"TORMEREX files(.ddac) | *.ddac";
                saveTORMEREXFileDialog.FilterIndex = 1;
                // The suggested path is the app settings folder plus the current design name with
                // a .ddac extension.
                saveTORMEREXFileDialog.FileName = System.IO.Path.Combine(System.IO.Path.Combine(Globals.Default.CAAppSettingsFolderPath, SerializedContent.Instance.DesignName + ".ddac"));
                
                if (!IsCustomAnchorSavedFile)
                {
                    // Only Cancel aborts; any other result goes on with the chosen name.
                    if (saveTORMEREXFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return false;
                    }

                    // The name without its extension becomes the design's file name and the panel
                    // caption.
                    CustomAnchorFileName = Path.GetFileNameWithoutExtension(saveTORMEREXFileDialog.FileName);
                    _rectangularSlabBusinessObject.CustomAnchorFileName = CustomAnchorFileName;
                    // The path is kept so that later calls write to this file without asking
                    // again.
                    CustomAnchorFilepath = saveTORMEREXFileDialog.FileName;
                    // The write comes before the caption and flag updates, so a failed write skips
                    // both and the next call shows the dialog again.
                    saveAllToXml.Save(_rectangularSlabBusinessObject, CustomAnchorFilepath);

                    // The caption is updated only when a CustomAnchor panel exists, as in
                    // OnMainDesignSave.
                    if (((LayoutGroup)Form.DocumentConatainer).Items.Where(x => x.Name == "CustomAnchor").ToList().Count > 0)
                    {
                        BaseLayoutItem editProjectPanel = ((LayoutGroup)Form.DocumentConatainer).Items.FirstOrDefault(p => p.Name == "CustomAnchor");
                        editProjectPanel.IsActive = true;
                        editProjectPanel.Caption = CustomAnchorFileName;
                    }
                    
                    // After this, saves skip the dialog and go to CustomAnchorFilepath.
                    IsCustomAnchorSavedFile = true;
                    return true;
                    

                }
                else
                {
                    // Writes to the path chosen by the first dialog save. The design's
                    // CustomAnchorFileName is not reassigned here, so it keeps whatever name it
                    // already holds.
                    saveAllToXml.Save(_rectangularSlabBusinessObject, CustomAnchorFilepath);
                    IsCustomAnchorSavedFile = true;
                    return true;
                }

            }
            catch (Exception ex)
            {
          
                // The exception text is part of the message string rather than a separate
                // argument.
                Log.WriteLog("Error saving Customnchordata:" + ex + System.Environment.NewLine, LogType.Error);
                // A false result leaves IsCustomAnchorSavedFile as it was, because no failing step
                // comes after the flag is set.
                return false;
            }

            
            
        }



        #endregion

        #region Fields

        /// <summary>
        /// Both ids start at 0, which matches none of the groups 1 to 3, so a write-back before any
        /// fill writes only the common anchor fields.
        /// </summary>
        private int _anchorGroupId;
        private int _anchorFamilyId;
        private string _group;
        private string _subType;
        private string _style;
        private string _name;
        private string _brand;
        private string _apprOrg;
        private string _reportNumber;
        private string _reportTitle;
        private string _baseType;
        /// <summary>
        /// Both dates hold DateTime.MinValue until a fill handler sets them, and a write-back
        /// before that stores this value in the approval dates.
        /// </summary>
        private DateTime _issued;
        private DateTime _validUntil;
        private int _category;
        /// <summary>
        /// Held as an int. The mechanical write-back stores it as InstallationTorque, and the
        /// adhesive write-back turns it into IsTorquedAnchor.
        /// </summary>
        private int _settingTorque;
        private bool _prePositioned;
        private bool _throughFixtured;
        private bool _flushMounted;
        private bool _standOffAllowed;
        private bool _clampingRequired;
        private bool _crackedApproved;
        private bool _bendingAllowed;
        private double _interactionExponent;
        private double _fixtureHoleSize;
        private string _drillingMethod;
        private string _drillBitType;
        private double _drillBitSize;
        private double _holeDepth;
        private double _hnom;
        private double _heff;
        private double _limitMin;
        private double _limitMax;
        private double _hmin;
        private string _cminR;
        private double _sminC;
        private double _smin;
        private double _cmin;
        private double _cminS;
        private double _cac;
        private double _nominalDiameter;
        /// <summary>
        /// Held as text because the adhesive and cast-in properties keep the display diameter as
        /// text; only the mechanical write-back parses it.
        /// </summary>
        private string _effectiveDiameter;
        private double _aseN;
        private double _aseV;
        private double _l;
        private double _le;
        private double _k;
        private double _kCracked;
        private double _psiCN;
        private double _psiCP;
        private double _abrg;
        /// <summary>
        /// The three Np values are doubles here, but the cast-in write-back rounds them to int.
        /// </summary>
        private double _npuncr;
        private double _npcr;
        private double _npeq;
        private double _normalizationExponent;
        private int _strengthTestedAt;
        private double _phi;
        private double _normalizationExponentCr;
        private double _normalizationExponentUncr;
        private int _shortTermTemp;
        private int _longTermTemp;
        private double _shortTermLoadFactor;
        private double _tauCracked;
        private double _tauUncracked;
        private int _shortTermTemp2;
        private int _longTermTemp2;
        private double _shortTermLoadFactor2;
        private double _tauCracked2;
        private double _tauUncracked2;
        private int _shortTermTemp3;
        private int _longTermTemp3;
        private string _shortTermLoadFactor3;
        private double _tauCracked3;
        private double _tauUncracked3;
        private string _materialType;
        private string _materialGrade;
        private double _futaN;
        private double _fyaN;
        private double _futaV;
        private double _fyaV = 0.0;
        private double _nsa;
        private double _vsa;
        private double _vsaEq = 0.0;
        private bool _ductility;
        private string _groupInsert;
        private double _nominalDiameterInsert;
        private double _effectiveSteelAreaInsert;
        private int _threadsPerInchInsert;
        private int _headHeightInsert;
        private string _materialInsert;
        private bool _ductilityInsert;
        private double _yieldStrengthInsert;
        private double _ultimateStrengthInsert;
        private double _alphaSeismicInsert;

        private AnchorForce _anchorForce = new AnchorForce();


        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Raises a change notification indicating that a property value has changed.
        /// </summary>
        /// <param name="propertyName">Name of the property used to notify clients</param>
        private void RaisePropertyChanged(string propertyName)
        {
            // Invoke runs only when there is at least one subscriber.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }


        #region Properties

        /// <summary>
        /// Every property setter raises PropertyChanged even when the value is unchanged, so
        /// bindings refresh on each assignment, including repeated fills from the messenger
        /// handlers.
        /// </summary>
        public int AnchorGroupId
        {
            get => _anchorGroupId;
            set
            {
                if (value != _anchorGroupId)
                {
                    _anchorGroupId = value;
                }

                RaisePropertyChanged(nameof(AnchorGroupId));
            }
        }
        /// <summary>
        /// With AnchorGroupId 3, family 20, 36, 37 or 38 sends the write-back down the bolt path,
        /// and any other family down the cast-in path.
        /// </summary>
        public int AnchorFamilyId
        {
            get => _anchorFamilyId;
            set
            {
                if (value != _anchorFamilyId)
                {
                    _anchorFamilyId = value;
                }

                RaisePropertyChanged(nameof(AnchorFamilyId));
            }
        }




        /// <summary>
        /// Gets or sets the Group
        /// </summary>
        public string Group
        {
            // Written back to SelectedAnchor.AnchorGroupName by the write-back for any group
            // value.
            get => _group;
            set
            {
                if (value != _group)
                {
                    _group = value;
                }
                RaisePropertyChanged(nameof(Group));
            }

        }

        /// <summary>
        /// Gets or sets the SubType
        /// </summary>
        public string SubType
        {
            // Written back to SelectedAnchor.AnchorTypeName.
            get => _subType;
            set
            {
                if (value != _subType)
                {
                    _subType = value;
                }

                RaisePropertyChanged(nameof(SubType));
            }
        }

        /// <summary>
        /// Gets or sets the Style
        /// </summary>
        public string Style
        {
            // Filled only by the catalogue handler and never written back to the design.
            get => _style;
            set
            {
                if (value != _style)
                {
                    _style = value;
                }

                RaisePropertyChanged(nameof(Style));
            }
        }

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name
        {
            // Written back to AnchorFamilyName, which OnMainDesignSave uses for the file name;
            // setting Name to "Alpha" before that save produces Alpha_CustomAnchor.ddac.
            get => _name;
            set
            {
                if (value != _name)
                {
                    _name = value;
                }

                RaisePropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Gets or sets the Brand
        /// </summary>
        public string Brand
        {
            // Written back to SelectedAnchor.AnchorBrandName.
            get => _brand;
            set
            {
                if (value != _brand)
                {
                    _brand = value;
                }

                RaisePropertyChanged(nameof(Brand));
            }
        }

        /// <summary>
        /// Gets or sets the ApprOrg
        /// </summary>
        public string ApprOrg
        {
            // Written back to SelectedAnchor.OrganizationAbbreviation for any group value.
            get =>  _apprOrg ;
            set
            {
                if (value != _apprOrg)
                {
                    _apprOrg = value;
                }

                RaisePropertyChanged(nameof(ApprOrg));
            }
        }

        /// <summary>
        /// Gets or sets the ReportNumber
        /// </summary>
        public string ReportNumber
        {
            get => _reportNumber;
            set
            {
                if (value != _reportNumber)
                {
                    _reportNumber = value;
                }

                RaisePropertyChanged(nameof(ReportNumber));
            }
        }

        /// <summary>
        /// Gets or sets the ReportTitle
        /// </summary>
        public string ReportTitle
        {
            get => _reportTitle;
            set
            {
                if (value != _reportTitle)
                {
                    _reportTitle = value;
                }

                RaisePropertyChanged(nameof(ReportTitle));
            }
        }

        /// <summary>
        /// Gets or sets the BaseType
        /// </summary>
        public string BaseType
        {
            get => _baseType;
            set
            {
                if (value != _baseType)
                {
                    _baseType = value;
                    
                }

                RaisePropertyChanged(nameof(BaseType));
            }
        }

        /// <summary>
        /// Gets or sets the Issued
        /// </summary>
        public DateTime Issued
        {
            // Written back to SelectedAnchor.ApprovalStartDate.
            get => _issued;
            set
            {
                if (value != _issued)
                {
                    _issued = value;
                }

                RaisePropertyChanged(nameof(Issued));
            }
        }

        /// <summary>
        /// Gets or sets the ValidUntil
        /// </summary>
        public DateTime ValidUntil
        {
            // Written back to SelectedAnchor.ApprovalEndDate.
            get => _validUntil;
            set
            {
                if (value != _validUntil)
                {
                    _validUntil = value;
                }

                RaisePropertyChanged(nameof(ValidUntil));
            }
        }

        /// <summary>
        /// Gets or sets the Category
        /// </summary>
        public int Category
        {
            // Stored in the mechanical or adhesive properties; neither group 3 write-back path
            // stores it.
            get => _category;
            set
            {
                if (value != _category)
                {
                    _category = value;
                }

                RaisePropertyChanged(nameof(Category));
            }
        }

        /// <summary>
        /// Gets or sets the SettingTorque
        /// </summary>
        public int SettingTorque
        {
            get => _settingTorque;
            set
            {
                if (value != _settingTorque)
                {
                    _settingTorque = value;
                }

                RaisePropertyChanged(nameof(SettingTorque));
            }
        }

        /// <summary>
        /// Gets or sets the PrePositioned
        /// </summary>
        public bool PrePositioned
        {
            get => _prePositioned;
            set
            {
                if (value != _prePositioned)
                {
                    _prePositioned = value;
                }

                RaisePropertyChanged(nameof(PrePositioned));
            }
        }

        /// <summary>
        /// Gets or sets the ThroughFixtured
        /// </summary>
        public bool ThroughFixtured
        {
            get => _throughFixtured;
            set
            {
                if (value != _throughFixtured)
                {
                    _throughFixtured = value;
                }

                RaisePropertyChanged(nameof(ThroughFixtured));
            }
        }

        /// <summary>
        /// Gets or sets the FlushMounted
        /// </summary>
        public bool FlushMounted
        {
            get => _flushMounted;
            set
            {
                if (value != _flushMounted)
                {
                    _flushMounted = value;
                }

                RaisePropertyChanged(nameof(FlushMounted));
            }
        }

        /// <summary>
        /// Gets or sets the StandOffAllowed
        /// </summary>
        public bool StandOffAllowed
        {
            get => _standOffAllowed;
            set
            {
                if (value != _standOffAllowed)
                {
                    _standOffAllowed = value;
                }

                RaisePropertyChanged(nameof(StandOffAllowed));
            }
        }

        /// <summary>
        /// Gets or sets the ClampingRequired
        /// </summary>
        public bool ClampingRequired
        {
            get => _clampingRequired;
            set
            {
                if (value != _clampingRequired)
                {
                    _clampingRequired = value;
                }

                RaisePropertyChanged(nameof(ClampingRequired));
            }
        }

        /// <summary>
        /// Gets or sets the CrackedApproved
        /// </summary>
        public bool CrackedApproved
        {
            get => _crackedApproved;
            set
            {
                if (value != _crackedApproved)
                {
                    _crackedApproved = value;
                }

                RaisePropertyChanged(nameof(CrackedApproved));
            }
        }

        /// <summary>
        /// Gets or sets the BendingAllowed
        /// </summary>
        public bool BendingAllowed
        {
            // Only the adhesive write-back reads it, storing it on
            // SelectedAnchor.IsBendingAllowed.
            get => _bendingAllowed;
            set
            {
                if (value != _bendingAllowed)
                {
                    _bendingAllowed = value;
                }

                RaisePropertyChanged(nameof(BendingAllowed));
            }
        }

        /// <summary>
        /// Gets or sets the InteractionExponent
        /// </summary>
        public double InteractionExponent
        {
            // The mechanical write-back stores it in the size's mechanical properties, and the
            // adhesive write-back stores it on the anchor size itself.
            get => _interactionExponent;
            set
            {
                if (value != _interactionExponent)
                {
                    _interactionExponent = value;
                }

                RaisePropertyChanged(nameof(InteractionExponent));
            }
        }

        /// <summary>
        /// Gets or sets the FixtureHoleSize
        /// </summary>
        public double FixtureHoleSize
        {
            // Stored as AnchorDiameterFixture: in the mechanical properties for group 1 and on the
            // anchor size for group 2.
            get => _fixtureHoleSize;
            set
            {
                if (value != _fixtureHoleSize)
                {
                    _fixtureHoleSize = value;
                }

                RaisePropertyChanged(nameof(FixtureHoleSize));
            }
        }

        /// <summary>
        /// Gets or sets the DrillingMethod
        /// </summary>
        public string DrillingMethod
        {
            get => _drillingMethod;
            set
            {
                if (value != _drillingMethod)
                {
                    _drillingMethod = value;
                }

                RaisePropertyChanged(nameof(DrillingMethod));
            }
        }

        /// <summary>
        /// Gets or sets the DrillBitType
        /// </summary>
        public string DrillBitType
        {
            get => _drillBitType;
            set
            {
                if (value != _drillBitType)
                {
                    _drillBitType = value;
                }

                RaisePropertyChanged(nameof(DrillBitType));
            }
        }

        /// <summary>
        /// Gets or sets the DrillBitSize
        /// </summary>
        public double DrillBitSize
        {
            get => _drillBitSize;
            set
            {
                if (value != _drillBitSize)
                {
                    _drillBitSize = value;
                }

                RaisePropertyChanged(nameof(DrillBitSize));
            }
        }

        /// <summary>
        /// Gets or sets the HoleDepth
        /// </summary>
        public double HoleDepth
        {
            // Stored only by the mechanical write-back, although the cast-in fills also set it.
            get => _holeDepth;
            set
            {
                if (value != _holeDepth)
                {
                    _holeDepth = value;
                }

                RaisePropertyChanged(nameof(HoleDepth));
            }
        }

        /// <summary>
        /// Gets or sets the Hnom
        /// </summary>
        public double Hnom
        {
            // Every write-back branch stores it in SelectedHnom.Value, so SelectedHnom must be
            // non-null for groups 1 to 3.
            get => _hnom;
            set
            {
                if (value != _hnom)
                {
                    _hnom = value;
                }

                RaisePropertyChanged(nameof(Hnom));
            }
        }
        
        /// <summary>
        /// Gets or sets the Heff
        /// </summary>
        public double Heff
        {
            get => _heff;
            set
            {
                if (value != _heff)
                {
                    _heff = value;
                }

                RaisePropertyChanged(nameof(Heff));
            }
        }

        /// <summary>
        /// Gets or sets the LimitMin
        /// </summary>
        public double LimitMin
        {
            // Stored only by the adhesive and bolt write-backs, as HefMin.
            get => _limitMin;
            set
            {
                if (value != _limitMin)
                {
                    _limitMin = value;
                }

                RaisePropertyChanged(nameof(LimitMin));
            }
        }

        /// <summary>
        /// Gets or sets the LimitMax
        /// </summary>
        public double LimitMax
        {
            // Stored only by the adhesive and bolt write-backs, as HefMax.
            get => _limitMax;
            set
            {
                if (value != _limitMax)
                {
                    _limitMax = value;
                }

                RaisePropertyChanged(nameof(LimitMax));
            }
        }

        /// <summary>
        /// Gets or sets the Hmin
        /// </summary>
        public double Hmin
        {
            get => _hmin;
            set
            {
                if (value != _hmin)
                {
                    _hmin = value;
                } 

                RaisePropertyChanged(nameof(Hmin));
            }
        }

        /// <summary>
        /// Gets or sets the CminR
        /// </summary>
        public string CminR
        {
            get => _cminR;
            set
            {
                if (value != _cminR)
                {
                    _cminR = value;
                }

                RaisePropertyChanged(nameof(CminR));
            }
        }

        /// <summary>
        /// Gets or sets the SminC
        /// </summary>
        public double SminC
        {
            get => _sminC;
            set
            {
                if (value != _sminC)
                {
                    _sminC = value;
                }

                RaisePropertyChanged(nameof(SminC));
            }
        }

        /// <summary>
        /// Gets or sets the Smin
        /// </summary>
        public double Smin
        {
            // Stored as SpacingMin for adhesive anchors, as A_Smin for group 3, and in the size
            // properties for mechanical anchors.
            get => _smin;
            set
            {
                if (value != _smin)
                {
                    _smin = value;
                }

                RaisePropertyChanged(nameof(Smin));
            }
        }

        /// <summary>
        /// Gets or sets the Cmin
        /// </summary>
        public double Cmin
        {
            // Stored as EdgeMin for adhesive anchors, as A_Cmin for bolts, and in the size
            // properties for mechanical and cast-in anchors.
            get => _cmin;
            set
            {
                if (value != _cmin)
                {
                    _cmin = value;
                }

                RaisePropertyChanged(nameof(Cmin));
            }
        }

        /// <summary>
        /// Gets or sets the CminS
        /// </summary>
        public double CminS
        {
            get => _cminS;
            set
            {
                if (value != _cminS)
                {
                    _cminS = value;
                }

                RaisePropertyChanged(nameof(CminS));
            }
        }

        /// <summary>
        /// Gets or sets the Cac
        /// </summary>
        public double Cac
        {
            // Stored by each write-back branch, each into its own properties object.
            get => _cac;
            set
            {
                if (value != _cac)
                {
                    _cac = value;
                }

                RaisePropertyChanged(nameof(Cac));
            }
        }

        /// <summary>
        /// Gets or sets the NominalDiameter
        /// </summary>
        public double NominalDiameter
        {
            // Stored as EmbedmentNominal for mechanical anchors and as NominalDiameter for
            // adhesive and bolt designs; the cast-in path writes both.
            get => _nominalDiameter;
            set
            {
                if (value != _nominalDiameter)
                {
                    _nominalDiameter = value;
                }

                RaisePropertyChanged(nameof(NominalDiameter));
            }
        }

        /// <summary>
        /// Gets or sets the EffectiveDiameter
        /// </summary>
        public string EffectiveDiameter
        {
            get => _effectiveDiameter;
            set
            {
                if (value != _effectiveDiameter)
                {
                    _effectiveDiameter = value;
                }

                RaisePropertyChanged(nameof(EffectiveDiameter));
            }
        }

        /// <summary>
        /// Gets or sets the AseN
        /// </summary>
        public double AseN
        {
            get => _aseN;
            set
            {
                if (value != _aseN)
                {
                    _aseN = value;
                }

                RaisePropertyChanged(nameof(AseN));
            }
        }

        /// <summary>
        /// Gets or sets the AseV
        /// </summary>
        public double AseV
        {
            get => _aseV;
            set
            {
                if (value != _aseV)
                {
                    _aseV = value;
                }

                RaisePropertyChanged(nameof(AseV));
            }
        }

        /// <summary>
        /// Gets or sets the L
        /// </summary>
        public double L
        {
            get => _l;
            set
            {
                if (value != _l)
                {
                    _l = value;
                }

                RaisePropertyChanged(nameof(L));
            }
        }

        /// <summary>
        /// Gets or sets the Le
        /// </summary>
        public double Le
        {
            get => _le;
            set
            {
                if (value != _le)
                {
                    _le = value;
                }

                RaisePropertyChanged(nameof(Le));
            }
        }

        /// <summary>
        /// Gets or sets the K
        /// </summary>
        public double K
        {
            get => _k;
            set
            {
                if (value != _k)
                {
                    _k = value;
                }

                RaisePropertyChanged(nameof(K));
            }
        }


        /// <summary>
        /// Gets or sets the KCracked
        /// </summary>
        public double KCracked
        {
            get => _kCracked;
            set
            {
                if (value != _kCracked)
                {
                    _kCracked = value;
                }

                RaisePropertyChanged(nameof(KCracked));
            }
        }

        /// <summary>
        /// Gets or sets the PsiCN
        /// </summary>
        public double PsiCN
        {
            get => _psiCN;
            set
            {
                if (value != _psiCN)
                {
                    _psiCN = value;
                }

                RaisePropertyChanged(nameof(PsiCN));
            }
        }

        /// <summary>
        /// Gets or sets the PsiCP
        /// </summary>
        public double PsiCP
        {
            get => _psiCP;
            set
            {
                if (value != _psiCP)
                {
                    _psiCP = value;
                }

                RaisePropertyChanged(nameof(PsiCP));
            }
        }

        /// <summary>
        /// Gets or sets the Abrg
        /// </summary>
        public double Abrg
        {
            get => _abrg;
            set
            {
                if (value != _abrg)
                {
                    _abrg = value;
                }

                RaisePropertyChanged(nameof(Abrg));
            }
        }

        /// <summary>
        /// Gets or sets the Npuncr
        /// </summary>
        public double Npuncr
        {
            // Rounded to int by the cast-in write-back, but stored as a double by the mechanical
            // write-back.
            get => _npuncr;
            set
            {
                if (value != _npuncr)
                {
                    _npuncr = value;
                }

                RaisePropertyChanged(nameof(Npuncr));
            }
        }

        /// <summary>
        /// Gets or sets the Npcr
        /// </summary>
        public double Npcr
        {
            get => _npcr;
            set
            {
                if (value != _npcr)
                {
                    _npcr = value;
                }

                RaisePropertyChanged(nameof(Npcr));
            }
        }

        /// <summary>
        /// Gets or sets the Npeq
        /// </summary>
        public double Npeq
        {
            get => _npeq;
            set
            {
                if (value != _npeq)
                {
                    _npeq = value;
                }

                RaisePropertyChanged(nameof(Npeq));
            }
        }

        /// <summary>
        /// Gets or sets the NormalizationExponent
        /// </summary>
        public double NormalizationExponent
        {
            // Stored as nExp, and only by the mechanical write-back.
            get => _normalizationExponent;
            set
            {
                if (value != _normalizationExponent)
                {
                    _normalizationExponent = value;
                }

                RaisePropertyChanged(nameof(NormalizationExponent));
            }
        }

        /// <summary>
        /// Gets or sets the StrengthTestedAt
        /// </summary>
        public int StrengthTestedAt
        {
            get => _strengthTestedAt;
            set
            {
                if (value != _strengthTestedAt)
                {
                    _strengthTestedAt = value;
                }

                RaisePropertyChanged(nameof(StrengthTestedAt));
            }
        }

        /// <summary>
        /// Gets or sets the Phi
        /// </summary>
        public double Phi
        {
            get => _phi;
            set
            {
                if (value != _phi)
                {
                    _phi = value;
                }

                RaisePropertyChanged(nameof(Phi));
            }
        }

        /// <summary>
        /// Gets or sets the NormalizationExponentCr
        /// </summary>
        public double NormalizationExponentCr
        {
            // Filled by neither handler; the adhesive write-back stores whatever value it
            // currently holds in nExpCr.
            get => _normalizationExponentCr;
            set
            {
                if (value != _normalizationExponentCr)
                {
                    _normalizationExponentCr = value;
                }

                RaisePropertyChanged(nameof(NormalizationExponentCr));
            }
        }

        /// <summary>
        /// Gets or sets the NormalizationExponentUncr
        /// </summary>
        public double NormalizationExponentUncr
        {
            // Filled by neither handler; the adhesive write-back stores whatever value it
            // currently holds in nExpUncr.
            get => _normalizationExponentUncr;
            set
            {
                if (value != _normalizationExponentUncr)
                {
                    _normalizationExponentUncr = value;
                }

                RaisePropertyChanged(nameof(NormalizationExponentUncr));
            }
        }

        /// <summary>
        /// Gets or sets the ShortTermTemp
        /// </summary>
        public int ShortTermTemp
        {
            get => _shortTermTemp;
            set
            {
                if (value != _shortTermTemp)
                {
                    _shortTermTemp = value;
                }

                RaisePropertyChanged(nameof(ShortTermTemp));
            }
        }

        /// <summary>
        /// Gets or sets the LongTermTemp
        /// </summary>
        public int LongTermTemp
        {
            get => _longTermTemp;
            set
            {
                if (value != _longTermTemp)
                {
                    _longTermTemp = value;
                }

                RaisePropertyChanged(nameof(LongTermTemp));
            }
        }

        /// <summary>
        /// Gets or sets the ShortTermLoadFactor
        /// </summary>
        public double ShortTermLoadFactor
        {
            get => _shortTermLoadFactor;
            set
            {
                if (value != _shortTermLoadFactor)
                {
                    _shortTermLoadFactor = value;
                }

                RaisePropertyChanged(nameof(ShortTermLoadFactor));
            }
        }

        /// <summary>
        /// Gets or sets the TauCracked
        /// </summary>
        public double TauCracked
        {
            get => _tauCracked;
            set
            {
                if (value != _tauCracked)
                {
                    _tauCracked = value;
                }

                RaisePropertyChanged(nameof(TauCracked));
            }
        }

        /// <summary>
        /// Gets or sets the TauUncracked
        /// </summary>
        public double TauUncracked
        {
            get => _tauUncracked;
            set
            {
                if (value != _tauUncracked)
                {
                    _tauUncracked = value;
                }

                RaisePropertyChanged(nameof(TauUncracked));
            }
        }

        /// <summary>
        /// Gets or sets the ShortTermTemp2
        /// </summary>
        public int ShortTermTemp2
        {
            get => _shortTermTemp2;
            set
            {
                if (value != _shortTermTemp2)
                {
                    _shortTermTemp2 = value;
                }

                RaisePropertyChanged(nameof(ShortTermTemp2));
            }
        }

        /// <summary>
        /// Gets or sets the LongTermTemp2
        /// </summary>
        public int LongTermTemp2
        {
            get => _longTermTemp2;
            set
            {
                if (value != _longTermTemp2)
                {
                    _longTermTemp2 = value;
                }

                RaisePropertyChanged(nameof(LongTermTemp2));
            }
        }

        /// <summary>
        /// Gets or sets the ShortTermLoadFactor2
        /// </summary>
        public double ShortTermLoadFactor2
        {
            get => _shortTermLoadFactor2;
            set
            {
                if (value != _shortTermLoadFactor2)
                {
                    _shortTermLoadFactor2 = value;
                }

                RaisePropertyChanged(nameof(ShortTermLoadFactor2));
            }
        }

        /// <summary>
        /// Gets or sets the TauCracked2
        /// </summary>
        public double TauCracked2
        {
            get => _tauCracked2;
            set
            {
                if (value != _tauCracked2)
                {
                    _tauCracked2 = value;
                }

                RaisePropertyChanged(nameof(TauCracked2));
            }
        }

        /// <summary>
        /// Gets or sets the TauUncracked2
        /// </summary>
        public double TauUncracked2
        {
            get => _tauUncracked2;
            set
            {
                if (value != _tauUncracked2)
                {
                    _tauUncracked2 = value;
                }

                RaisePropertyChanged(nameof(TauUncracked2));
            }
        }

        /// <summary>
        /// Gets or sets the ShortTermTemp3
        /// </summary>
        public int ShortTermTemp3
        {
            get => _shortTermTemp3;
            set
            {
                if (value != _shortTermTemp3)
                {
                    _shortTermTemp3 = value;
                }

                RaisePropertyChanged(nameof(ShortTermTemp3));
            }
        }

        /// <summary>
        /// Gets or sets the LongTermTemp3
        /// </summary>
        public int LongTermTemp3
        {
            get => _longTermTemp3;
            set
            {
                if (value != _longTermTemp3)
                {
                    _longTermTemp3 = value;
                }

                RaisePropertyChanged(nameof(LongTermTemp3));
            }
        }

        /// <summary>
        /// Gets or sets the ShortTermLoadFactor3
        /// </summary>
        public string ShortTermLoadFactor3
        {
            get => _shortTermLoadFactor3;
            set
            {
                if (value != _shortTermLoadFactor3)
                {
                    _shortTermLoadFactor3 = value;
                }

                RaisePropertyChanged(nameof(ShortTermLoadFactor3));
            }
        }

        /// <summary>
        /// Gets or sets the TauCracked3
        /// </summary>
        public double TauCracked3
        {
            get => _tauCracked3;
            set
            {
                if (value != _tauCracked3)
                {
                    _tauCracked3 = value;
                }

                RaisePropertyChanged(nameof(TauCracked3));
            }
        }

        /// <summary>
        /// Gets or sets the TauUncracked3
        /// </summary>
        public double TauUncracked3
        {
            get => _tauUncracked3;
            set
            {
                if (value != _tauUncracked3)
                {
                    _tauUncracked3 = value;
                }

                RaisePropertyChanged(nameof(TauUncracked3));
            }
        }

        /// <summary>
        /// Gets or sets the MaterialType
        /// </summary>
        public string MaterialType
        {
            // Written to the group's own properties and, for every path except bolts, also to
            // SelectedAnchorMaterial.MaterialType.
            get => _materialType;
            set
            {
                if (value != _materialType)
                {
                    _materialType = value;
                }

                RaisePropertyChanged(nameof(MaterialType));
            }
        }

        /// <summary>
        /// Gets or sets the MaterialGrade
        /// </summary>
        public string MaterialGrade
        {
            // Stored as MaterialClassName for mechanical and adhesive anchors, as MaterialGrade
            // for cast-in anchors, and in the bolt properties for bolts.
            get => _materialGrade;
            set
            {
                if (value != _materialGrade)
                {
                    _materialGrade = value;
                }

                RaisePropertyChanged(nameof(MaterialGrade));
            }
        }

        /// <summary>
        /// Gets or sets the FutaN
        /// </summary>
        public double FutaN
        {
            get => _futaN;
            set
            {
                if (value != _futaN)
                {
                    _futaN = value;
                }

                RaisePropertyChanged(nameof(FutaN));
            }
        }

        /// <summary>
        /// Gets or sets the FyaN
        /// </summary>
        public double FyaN
        {
            // Filled only in the cast-in paths, from FyaV, and stored by no write-back branch.
            get => _fyaN;
            set
            {
                if (value != _fyaN)
                {
                    _fyaN = value;
                }

                RaisePropertyChanged(nameof(FyaN));
            }
        }

        /// <summary>
        /// Gets or sets the FutaV
        /// </summary>
        public double FutaV
        {
            get => _futaV;
            set
            {
                if (value != _futaV)
                {
                    _futaV = value;
                }

                RaisePropertyChanged(nameof(FutaV));
            }
        }

        /// <summary>
        /// Gets or sets the FyaV
        /// </summary>
        public double FyaV
        {
            // Stored by the mechanical and cast-in write-backs.
            get => _fyaV;
            set
            {
                if (value != _fyaV)
                {
                    _fyaV = value;
                }

                RaisePropertyChanged(nameof(FyaV));
            }
        }

        /// <summary>
        /// Gets or sets the Nsa
        /// </summary>
        public double Nsa
        {
            get => _nsa;
            set
            {
                if (value != _nsa)
                {
                    _nsa = value;
                }

                RaisePropertyChanged(nameof(Nsa));
            }
        }

        /// <summary>
        /// Gets or sets the Vsa
        /// </summary>
        public double Vsa
        {
            get => _vsa;
            set
            {
                if (value != _vsa)
                {
                    _vsa = value;
                }

                RaisePropertyChanged(nameof(Vsa));
            }
        }

        /// <summary>
        /// Gets or sets the VsaEq
        /// </summary>
        public double VsaEq
        {
            get => _vsaEq;
            set
            {
                if (value != _vsaEq)
                {
                    _vsaEq = value;
                }

                RaisePropertyChanged(nameof(VsaEq));
            }
        }

        /// <summary>
        /// Gets or sets the Ductility
        /// </summary>
        public bool Ductility
        {
            // Stored on SelectedAnchor.IsDuctile by the mechanical and adhesive write-backs.
            get => _ductility;
            set
            {
                if (value != _ductility)
                {
                    _ductility = value;
                }

                RaisePropertyChanged(nameof(Ductility));
            }
        }

        /// <summary>
        /// Gets or sets the GroupInsert
        /// </summary>
        public string GroupInsert
        {
            get => _groupInsert;
            set
            {
                if (value != _groupInsert)
                {
                    _groupInsert = value;
                }

                RaisePropertyChanged(nameof(GroupInsert));
            }
        }

        /// <summary>
        /// Gets or sets the NominalDiameterInsert
        /// </summary>
        public double NominalDiameterInsert
        {
            get => _nominalDiameterInsert;
            set
            {
                if (value != _nominalDiameterInsert)
                {
                    _nominalDiameterInsert = value;
                }

                RaisePropertyChanged(nameof(NominalDiameterInsert));
            }
        }

        /// <summary>
        /// Gets or sets the EffectiveSteelAreaInsert
        /// </summary>
        public double EffectiveSteelAreaInsert
        {
            // Stored by each write-back branch: in the size properties, the insert properties or
            // the insert material, depending on the group.
            get => _effectiveSteelAreaInsert;
            set
            {
                if (value != _effectiveSteelAreaInsert)
                {
                    _effectiveSteelAreaInsert = value;
                }

                RaisePropertyChanged(nameof(EffectiveSteelAreaInsert));
            }
        }

        /// <summary>
        /// Gets or sets the ThreadsPerInchInsert
        /// </summary>
        public int ThreadsPerInchInsert
        {
            // Stored by each write-back branch as ThreadsPerInch, in the object that matches the
            // group.
            get => _threadsPerInchInsert;
            set
            {
                if (value != _threadsPerInchInsert)
                {
                    _threadsPerInchInsert = value;
                }

                RaisePropertyChanged(nameof(ThreadsPerInchInsert));
            }
        }

        /// <summary>
        /// Gets or sets the HeadHeightInsert
        /// </summary>
        public int HeadHeightInsert
        {
            get => _headHeightInsert;
            set
            {
                if (value != _headHeightInsert)
                {
                    _headHeightInsert = value;
                }

                RaisePropertyChanged(nameof(HeadHeightInsert));
            }
        }

        /// <summary>
        /// Gets or sets the MaterialInsert
        /// </summary>
        public string MaterialInsert
        {
            get => _materialInsert;
            set
            {
                if (value != _materialInsert)
                {
                    _materialInsert = value;
                }

                RaisePropertyChanged(nameof(MaterialInsert));
            }
        }

        /// <summary>
        /// Gets or sets the DuctilityInsert
        /// </summary>
        public bool DuctilityInsert
        {
            get => _ductilityInsert;
            set
            {
                if (value != _ductilityInsert)
                {
                    _ductilityInsert = value;
                }

                RaisePropertyChanged(nameof(DuctilityInsert));
            }
        }

        /// <summary>
        /// Gets or sets the YieldStrengthInsert
        /// </summary>
        public double YieldStrengthInsert
        {
            // Stored by the mechanical, adhesive and cast-in write-backs; the bolt path does not
            // store it.
            get => _yieldStrengthInsert;
            set
            {
                if (value != _yieldStrengthInsert)
                {
                    _yieldStrengthInsert = value;
                }

                RaisePropertyChanged(nameof(YieldStrengthInsert));
            }
        }

        /// <summary>
        /// Gets or sets the UltimateStrengthInsert
        /// </summary>
        public double UltimateStrengthInsert
        {
            // Stored only by the mechanical and cast-in write-backs.
            get => _ultimateStrengthInsert;
            set
            {
                if (value != _ultimateStrengthInsert)
                {
                    _ultimateStrengthInsert = value;
                }

                RaisePropertyChanged(nameof(UltimateStrengthInsert));
            }
        }

        /// <summary>
        /// Gets or sets the AlphaSeismicInsert
        /// </summary>
        public double AlphaSeismicInsert
        {
            get => _alphaSeismicInsert;
            set
            {
                if (value != _alphaSeismicInsert)
                {
                    _alphaSeismicInsert = value;
                }

                RaisePropertyChanged(nameof(AlphaSeismicInsert));
            }
        }

        #endregion

        #region Events

        /// <summary>
        ///   Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion


        #endregion
    }
}
