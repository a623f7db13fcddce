/*
 * Saves the open design through the view model, then builds one design-analytics record from the
 * selected preset's business object. The visual model, the anchor images and any active custom
 * anchor are stored before _viewModel.FileSave runs, and the recent list and shown path change
 * only if it returns true. The preset's object, read from its singleton, is serialized to a
 * GUID-named copy in TempDA, and its ID, dates, name and bytes fill a DesignAnalyticsRequest.
 * Online the request goes to the Send call on Save As or the Update call otherwise; offline it
 * goes into the local analytics table. One catch covers every step.
 */
using DevExpress.Xpf.Core;
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialMomentFrames;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialStructuralWalls;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.StarterBars;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers;
using SerializeObjectToXML = DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.UIPresentation.Utility;
using static DALRONO.TORMEREX.UIPresentation.Utility.RecentFileList;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using System.IO.Compression;
using CustomControls;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.Shared.GlobalResources;
using DALRONO.TORMEREX.Shared.Utility;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    public partial class TORMEREXMenuBar : UserControl
    {
        /// <summary>
        /// Saves the active design to filepath and then builds one design-analytics record for it.
        /// Returns true once all steps finish. Returns false when _viewModel.FileSave reports
        /// false, or when an exception is thrown; in the latter case the user also sees an error
        /// box.
        /// </summary>
        private bool FileSaveCore(string filepath, bool isSaveAs)
        {
            // All steps through the local insert sit in this single try, so a throw stops every
            // later step. Example: if SaveVisualModel throws, the anchor images are not saved,
            // FileSave never runs, the recent list is untouched, no analytics request is built,
            // and the catch returns false after showing the error box.
            try
            {
                // The visual model and anchor images are saved before _viewModel.FileSave runs, so
                // that they are ready when the project is written.
                SaveVisualModel();
                SaveAnchorImages();
                // The custom anchor message is sent only while a custom anchor is active. It is
                // sent before the project file is written.
                if (Globals.Default.IsCustomAnchorActive)
                {
                    // The message carries this control's _rectangularSlabBusinessObject field
                    // whatever preset is selected, and it reaches whatever is registered for the
                    // SaveCustomAnchorWithDesign token. When IsCustomAnchorActive is false nothing
                    // is sent, and the save goes on in the same way.
                    Messenger.Default.Send(_rectangularSlabBusinessObject, MessageToken.SaveCustomAnchorWithDesign);
                }

                //Recent File
                if (_viewModel.FileSave(filepath, isSaveAs))
                {
                    // The file is added to the recent list and shown as the current path only when
                    // FileSave returns true. The analytics work below is skipped when FileSave
                    // returns false.
                    RecentFileList.InsertFile(new RecentFileContent
                    {
                        FilePath = filepath,
                        DesignType = "Project",
                        Presets = Globals.Default.SelectedDesignPreset
                    });
                    // The same filepath string that was passed in goes to InsertFile and also,
                    // wrapped in a TORMEREXMenuBarFilePath object, to this call, so the recent
                    // list and the shown path always agree.
                    TORMEREXMenuBarFilePath(new TORMEREXMenuBarFilePath { FilePath = filepath });
                }
                else
                {
                    // Returning here leaves the visual model and anchor images saved and the
                    // custom anchor message sent, and nothing undoes them. This method shows a
                    // message box only for exceptions, so it shows none for this case.
                    return false;
                }
                // Every branch below fills in this one request. It is then either sent to the
                // service or written to the local analytics table.
                DesignAnalyticsRequest designAnalyticsRequest = new DesignAnalyticsRequest();

                // One serializer serves whichever case runs below. Every case in both switches
                // calls its Save once with the same kinds of argument: the business object, the
                // copy's path, the selected preset, Globals' design name and the Project file
                // type.
                SerializeObjectToXML.Repository serializer = new SerializeObjectToXML.Repository();
                // All analytics copies share the TempDA folder under the app settings folder. It
                // is created on first use.
                string TempDesignAnalyticsfolderPath = Globals.Default.AppSettingsFolderPath + "\\TempDA";
                string DesignFileFolder = string.Empty;
                // Example: with AppSettingsFolderPath "C:\Settings" the folder is
                // "C:\Settings\TempDA", because the backslash is joined by plain string
                // concatenation rather than Path.Combine. Directory.CreateDirectory also creates
                // any missing parent folders along that path.
                if (!Directory.Exists(TempDesignAnalyticsfolderPath))
                {
                    Directory.CreateDirectory(TempDesignAnalyticsfolderPath);
                }
                // From here DesignFileFolder always holds the TempDA path. Each case joins it with
                // the file name built from newGuid, so every copy of every preset lands in this
                // one folder.
                DesignFileFolder = TempDesignAnalyticsfolderPath;
                // newGuid names the temporary copy as "<newGuid>.pda". Each save therefore writes
                // a new file and never overwrites an earlier copy. It is separate from the
                // design's FileUniqueID.
                string newGuid = Guid.NewGuid().ToString();
                // The online or offline choice is made once, here. Online, the request is sent
                // through the service calls. Offline, it is written to the local table.
                bool ActiveInternetConnection = Utilities.IsActiveInternetConnection();
                // Both branches end at the same return true. Neither one looks at any outcome of
                // the Send, Update or insert call, so a save reports success whenever those calls
                // return without throwing.
                if (ActiveInternetConnection)
                {
                    // Only the presets listed here fill in the request. For any other preset, the
                    // switch does nothing, and a request with default values is still sent or
                    // updated.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        // This case and the case bodies after it share one pattern: read the
                        // preset's singleton object, maybe give it a new ID, serialize the copy,
                        // fill the request, then check the email. LapSplice uses the LapSplice
                        // singleton and AssignLapSliceRequest.
                        case DesignPresets.LapSplice:
                            // _lapspliceBusinessObject is read once through Instance. The ID step,
                            // the serialize call, the email read and AssignLapSliceRequest all act
                            // on this one variable, so they all see the same object.
                            LapSpliceBusinessObject lapSpliceBusinessObject = BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject;
                            // A new FileUniqueID is made only on Save As when SaveTriggerType is
                            // 2. Otherwise the design keeps its existing ID. The new ID is stored
                            // on the business object before serializing, so the temporary copy
                            // holds it too.
                            if(isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                // Guid.ToString() yields 36 characters: 32 hex digits in
                                // 8-4-4-4-12 groups joined by hyphens. Example: Save As with
                                // SaveTriggerType 2 replaces the old FileUniqueID. Save As with
                                // any other SaveTriggerType, or a plain save with 2, keeps the old
                                // ID, and the request then carries it.
                                lapSpliceBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = lapSpliceBusinessObject.FileUniqueID;
                            }
                            // The temporary copy is written as a Project-type file. It is tagged
                            // with the preset and design name from Globals rather than from the
                            // business object.
                            var serializedLapSplice = serializer.Save(lapSpliceBusinessObject, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            // Online, Email is read only after the copy was serialized. By the
                            // time the test-account check runs, the GUID-named file for this save
                            // has therefore already been written.
                            string LapSpliceUserEmail = lapSpliceBusinessObject.Email;
                            // DesignFileId is always set again after serializing. This covers the
                            // case where no new ID was made above.
                            designAnalyticsRequest.DesignFileId = lapSpliceBusinessObject.FileUniqueID;
                            // Encoding.Default is the system ANSI code page on .NET Framework. The
                            // bytes sent therefore depend on the machine's locale settings.
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedLapSplice);
                            // ConvertData turns FileCreatedDate and FileUpdatedDate into the form
                            // that CreatedOn and UpdatedOn hold. This method never sets either
                            // date itself, so the record carries whatever the business object held
                            // when this case ran.
                            designAnalyticsRequest.CreatedOn = ConvertData(lapSpliceBusinessObject.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(lapSpliceBusinessObject.FileUpdatedDate);
                            // DesignFileName comes from the business object's DesignName, while
                            // the copy above was tagged with Globals.Default.DesignName. The two
                            // values are read from separate places.
                            designAnalyticsRequest.DesignFileName = lapSpliceBusinessObject.DesignName;
                            // TriggerPoint takes the same SaveTriggerType that decided the ID
                            // step. Example: a Save As request with TriggerPoint 2 always carries
                            // a freshly made DesignFileId, while a Save As request with any other
                            // TriggerPoint carries the design's existing ID.
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            // DesignLanguage is the ToString text of
                            // Globals.Default.CurrentCulture at save time, not a value stored on
                            // the business object. The same design saved under another UI culture
                            // therefore records a different language.
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            // ToLower().Contains is a substring match. Any email that contains the
                            // registered value in any letter case is treated as a test account. A
                            // null Email would throw here, and the catch below would report it as
                            // a save error.
                            if (LapSpliceUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                // Test accounts get IsTesting true, IsRead 2 and an empty
                                // FileAnalyticsID. The Assign...Request call is skipped for them.
                                designAnalyticsRequest.IsTesting = true;
                                // Across both branches IsRead ends up as one of four values: 2 for
                                // test accounts, 1 or 0 online from the Assign call's result, and
                                // null offline for every other user.
                                designAnalyticsRequest.IsRead = 2;
                                // IsTesting is assigned only in this branch. For other users it
                                // keeps whatever value a new DesignAnalyticsRequest starts with,
                                // in both the online and offline switches.
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                // For other users, IsRead records whether the preset-specific
                                // Assign call succeeded: 1 when it returned true, 0 when it
                                // returned false.
                                if (AssignLapSliceRequest(lapSpliceBusinessObject, designAnalyticsRequest, isSaveAs))
                                {
                                    // Example: a plain save by a non-test user calls
                                    // AssignLapSliceRequest with isSaveAs false. If that returns
                                    // true, IsRead becomes 1 and UpdateDesignAnalyticsData later
                                    // receives the request. This method does not set
                                    // FileAnalyticsID for these users, so it holds whatever the
                                    // Assign call or the new request leaves in it.
                                    designAnalyticsRequest.IsRead = 1;
                                }
                                else
                                {
                                    // A false result does not stop the save. The request still
                                    // goes to Send or Update with IsRead 0, and the method still
                                    // returns true.
                                    designAnalyticsRequest.IsRead = 0;
                                }
                            }
                            break;
                        // The steps are identical to LapSplice, using the ShearDowels singleton
                        // and AssignShearDowelsRequest. Because the case bodies repeat one
                        // another, a new request field or a change to the ID rule has to be made
                        // in every case of both switches to keep all presets alike.
                        case DesignPresets.ShearDowels:
                            ShearDowelsBusinessObject shearDowelsBusinessObject = BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                // As in every case, the new ID is written both to the object and
                                // to the request. The request's ID is set again after serializing,
                                // so DesignFileId ends up equal to FileUniqueID on every path.
                                shearDowelsBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = shearDowelsBusinessObject.FileUniqueID;
                            }

                            // Only one case runs per save, so a save writes a single copy, named
                            // from DesignFileFolder, newGuid and ".pda".
                            var serializedShearDowels = serializer.Save(shearDowelsBusinessObject, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            string ShearAndTensionDowelsUserEmail = shearDowelsBusinessObject.Email;
                            designAnalyticsRequest.DesignFileId = shearDowelsBusinessObject.FileUniqueID;
                            // DesignFile holds bytes of the string that Save returned. They are
                            // not read back from the .pda file on disk.
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedShearDowels);
                            designAnalyticsRequest.CreatedOn = ConvertData(shearDowelsBusinessObject.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(shearDowelsBusinessObject.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = shearDowelsBusinessObject.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            if (ShearAndTensionDowelsUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                // AssignShearDowelsRequest receives the request itself together
                                // with isSaveAs, so it can read or add to the fields filled in
                                // above. Only its bool result decides IsRead here.
                                if (AssignShearDowelsRequest(shearDowelsBusinessObject, designAnalyticsRequest, isSaveAs))
                                {
                                    designAnalyticsRequest.IsRead = 1;
                                }
                                else
                                {
                                    designAnalyticsRequest.IsRead = 0;
                                }
                            }
                            break;
                        // SpecialStructuralWall reads its object from the SpecialStructuralWall
                        // singleton and, for non-test users, calls AssignPIRSSWRequest. The
                        // remaining steps match LapSplice.
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWallBusinessObject specialStructuralWallsBO = BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                specialStructuralWallsBO.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = specialStructuralWallsBO.FileUniqueID;
                            }
                            // As in each case, the preset passed to Save is
                            // Globals.Default.SelectedDesignPreset, the same value the switch
                            // matched, so the copy's preset tag always names this case.
                            var serializedPIRSpecialStructuralWalls = serializer.Save(specialStructuralWallsBO, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            string PIRSpecialStructuralWallUserEmail = specialStructuralWallsBO.Email;
                            // DesignFileId is read from specialStructuralWallsBO after Save
                            // returns, so it is the ID the copy was written with.
                            designAnalyticsRequest.DesignFileId = specialStructuralWallsBO.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedPIRSpecialStructuralWalls);
                            designAnalyticsRequest.CreatedOn = ConvertData(specialStructuralWallsBO.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(specialStructuralWallsBO.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = specialStructuralWallsBO.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            if (PIRSpecialStructuralWallUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                if (AssignPIRSSWRequest(specialStructuralWallsBO, designAnalyticsRequest, isSaveAs))
                                {
                                    designAnalyticsRequest.IsRead = 1;
                                }
                                else
                                {
                                    designAnalyticsRequest.IsRead = 0;
                                }
                            }
                            break;
                        // SpecialMomentFrame uses the SpecialMomentFrame singleton's object and
                        // AssignPIRSMFRequest. Nothing else in this body differs from the other
                        // cases.
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrameBusinessObject specialMomentFrameBO = BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                specialMomentFrameBO.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = specialMomentFrameBO.FileUniqueID;
                            }
                            var serializedSpecialMomentFrame = serializer.Save(specialMomentFrameBO, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            string SpecialMomentFrameUserEmail = specialMomentFrameBO.Email;
                            designAnalyticsRequest.DesignFileId = specialMomentFrameBO.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedSpecialMomentFrame);
                            // CreatedOn and UpdatedOn are both filled even on Save As. A new
                            // record made with a fresh ID therefore still carries the dates stored
                            // on specialMomentFrameBO.
                            designAnalyticsRequest.CreatedOn = ConvertData(specialMomentFrameBO.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(specialMomentFrameBO.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = specialMomentFrameBO.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            if (SpecialMomentFrameUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                // IsRead is assigned on every path through this case, either 2, 1
                                // or 0, so a request reaching Send or Update from a handled preset
                                // always has it set.
                                if (AssignPIRSMFRequest(specialMomentFrameBO, designAnalyticsRequest, isSaveAs))
                                {
                                    designAnalyticsRequest.IsRead = 1;
                                }
                                else
                                {
                                    designAnalyticsRequest.IsRead = 0;
                                }
                            }
                            break;
                        // StarterBars reads its object from the StarterBar singleton and, for
                        // non-test users, calls AssignPIRStaterBarsRequest.
                        case DesignPresets.StarterBars:
                            StarterBarBusinessObject starterBarsBusinessObject = BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                starterBarsBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = starterBarsBusinessObject.FileUniqueID;
                            }
                            var serializedStarterBarPIR = serializer.Save(starterBarsBusinessObject, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            string PIRStarterBarUserEmail = starterBarsBusinessObject.Email;
                            designAnalyticsRequest.DesignFileId = starterBarsBusinessObject.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedStarterBarPIR);
                            designAnalyticsRequest.CreatedOn = ConvertData(starterBarsBusinessObject.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(starterBarsBusinessObject.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = starterBarsBusinessObject.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            if (PIRStarterBarUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                if (AssignPIRStaterBarsRequest(starterBarsBusinessObject, designAnalyticsRequest, isSaveAs))
                                {
                                    designAnalyticsRequest.IsRead = 1;
                                }
                                else
                                {
                                    designAnalyticsRequest.IsRead = 0;
                                }
                            }
                            break;
                        // Both post-installed horizontal anchor and shear lug presets use the same
                        // RectangularSlab business object.
                        case DesignPresets.RectangularSlab:
                        // Both labels run this one body, including AssignCBPRequest. Save still
                        // receives the actual SelectedDesignPreset, so the copy is tagged with
                        // whichever of the two presets was chosen.
                        case DesignPresets.TopOfDeckMember:
                            // This object is read from the RectangularSlab singleton. It is a
                            // separate expression from the control's own
                            // _rectangularSlabBusinessObject field that is sent with the custom
                            // anchor message above.
                            RectangularSlabBusinessObject rectangularSlabBusinessObject = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                rectangularSlabBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = rectangularSlabBusinessObject.FileUniqueID;
                            }
                            var serializedCBP = serializer.Save(rectangularSlabBusinessObject, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            string CBPUserEmail = rectangularSlabBusinessObject.Email;
                            designAnalyticsRequest.DesignFileId = rectangularSlabBusinessObject.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedCBP);
                            designAnalyticsRequest.CreatedOn = ConvertData(rectangularSlabBusinessObject.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(rectangularSlabBusinessObject.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = rectangularSlabBusinessObject.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            if (CBPUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                if (AssignCBPRequest(rectangularSlabBusinessObject, designAnalyticsRequest, isSaveAs))
                                {
                                    designAnalyticsRequest.IsRead = 1;
                                }
                                else
                                {
                                    designAnalyticsRequest.IsRead = 0;
                                }
                            }
                            break;
                        // SoffitOfDeckMember takes its object from the SoffitOfDeckMember
                        // singleton under AnchorageIntoDeckMembers and, for non-test users, calls
                        // AssignSODMRequest.
                        case DesignPresets.SoffitOfDeckMember:
                            SoffitOfDeckMemberBusinessObject soffitOfDeckMemberBusinessObject = BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                soffitOfDeckMemberBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = soffitOfDeckMemberBusinessObject.FileUniqueID;
                            }
                            var serializedSODM = serializer.Save(soffitOfDeckMemberBusinessObject, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            string SODMUserEmail = soffitOfDeckMemberBusinessObject.Email;
                            designAnalyticsRequest.DesignFileId = soffitOfDeckMemberBusinessObject.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedSODM);
                            designAnalyticsRequest.CreatedOn = ConvertData(soffitOfDeckMemberBusinessObject.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(soffitOfDeckMemberBusinessObject.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = soffitOfDeckMemberBusinessObject.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage =Globals.Default.CurrentCulture.ToString();
                            if (SODMUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                if (AssignSODMRequest(soffitOfDeckMemberBusinessObject, designAnalyticsRequest, isSaveAs))
                                {
                                    designAnalyticsRequest.IsRead = 1;
                                }
                                else
                                {
                                    designAnalyticsRequest.IsRead = 0;
                                }
                            }
                            break;
                        // BaseMounted takes its object from the BaseMounted singleton under
                        // BaseMountedEquipment and, for non-test users, calls AssignBMERequest. It
                        // is the last preset this switch handles.
                        case DesignPresets.BaseMounted:
                            BaseMountedBusinessObject baseMountedBusinessObject = BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                baseMountedBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = baseMountedBusinessObject.FileUniqueID;
                            }
                            var serializedBME = serializer.Save(baseMountedBusinessObject, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            string BMEUserEmail = baseMountedBusinessObject.Email;
                            designAnalyticsRequest.DesignFileId = baseMountedBusinessObject.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedBME);
                            designAnalyticsRequest.CreatedOn = ConvertData(baseMountedBusinessObject.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(baseMountedBusinessObject.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = baseMountedBusinessObject.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            if (BMEUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                if (AssignBMERequest(baseMountedBusinessObject, designAnalyticsRequest, isSaveAs))
                                {
                                    designAnalyticsRequest.IsRead = 1;
                                }
                                else
                                {
                                    designAnalyticsRequest.IsRead = 0;
                                }
                            }
                            break;
                    }
                    // Save As creates a new analytics record on the service. A plain save updates
                    // the existing one.
                    if (isSaveAs)
                    {
                        // Example: Save As by a non-test LapSplice user with SaveTriggerType 2
                        // gets a fresh DesignFileId and IsRead 1 or 0 from AssignLapSliceRequest,
                        // then lands here. A test account on Save As also lands here, with IsRead
                        // 2 and IsTesting true.
                        SendDesignAnalyticsData(designAnalyticsRequest);
                    }
                    else
                    {
                        // Every plain save lands here. Because isSaveAs is false, no new ID was
                        // made, so the update always names the design's existing DesignFileId.
                        UpdateDesignAnalyticsData(designAnalyticsRequest);
                    }
                }
                else
                {
                    // The offline branch repeats the online steps with two differences. The
                    // test-account check runs before serializing, and for other users IsRead and
                    // FileAnalyticsID are left null instead of calling Assign...Request.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        // Offline, the email is read before the ID step. A null Email therefore
                        // throws before any new ID or temporary copy is made for this save.
                        case DesignPresets.LapSplice:
                            LapSpliceBusinessObject lapSpliceBusinessObject = BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject;
                            string LapSpliceUserEmail = lapSpliceBusinessObject.Email;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                // The ID rule is the same as online: only Save As with
                                // SaveTriggerType 2 makes a new ID. The locally stored record
                                // therefore names the same design ID that an online save would
                                // have sent.
                                lapSpliceBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = lapSpliceBusinessObject.FileUniqueID;
                            }
                            if (LapSpliceUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                // The test-account check uses the same ToLower().Contains
                                // comparison as online, so a given email gets IsTesting true in
                                // both branches.
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                // null IsRead and FileAnalyticsID mark a record that has never
                                // been sent. Test accounts keep IsRead 2 and an empty ID here too.
                                designAnalyticsRequest.IsRead = null;
                                designAnalyticsRequest.FileAnalyticsID = null;
                            }
                            // Save receives only the business object, not the request. Setting
                            // IsRead and FileAnalyticsID before this call therefore has no effect
                            // on the copy's content; the order only changes when a null-email
                            // exception can occur.
                            var serializedLapSplice = serializer.Save(lapSpliceBusinessObject, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            designAnalyticsRequest.DesignFileId = lapSpliceBusinessObject.FileUniqueID;
                            // As online, DesignFile holds the Encoding.Default bytes of the
                            // serialized string. Offline these bytes reach the local table through
                            // the insert below.
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedLapSplice);
                            designAnalyticsRequest.CreatedOn = ConvertData(lapSpliceBusinessObject.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(lapSpliceBusinessObject.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = lapSpliceBusinessObject.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            break;
                        // ShearDowels offline takes its object from the same source as online. No
                        // AssignShearDowelsRequest call is made here for any user.
                        case DesignPresets.ShearDowels:
                            ShearDowelsBusinessObject shearDowelsBusinessObject = BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject;
                            string ShearAndTensionDowelsUserEmail = shearDowelsBusinessObject.Email;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                shearDowelsBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = shearDowelsBusinessObject.FileUniqueID;
                            }
                            if (ShearAndTensionDowelsUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                designAnalyticsRequest.IsRead = null;
                                // A test account still gets IsRead 2 and an empty ID offline. Its
                                // stored record therefore differs from non-test records, whose
                                // IsRead and FileAnalyticsID are null.
                                designAnalyticsRequest.FileAnalyticsID = null;
                            }

                            var serializedShearDowels = serializer.Save(shearDowelsBusinessObject, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            designAnalyticsRequest.DesignFileId = shearDowelsBusinessObject.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedShearDowels);
                            designAnalyticsRequest.CreatedOn = ConvertData(shearDowelsBusinessObject.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(shearDowelsBusinessObject.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = shearDowelsBusinessObject.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            break;
                        // SpecialStructuralWall offline takes its object from the
                        // SpecialStructuralWall singleton. AssignPIRSSWRequest is not called here.
                        case DesignPresets.SpecialStructuralWall:
                            SpecialStructuralWallBusinessObject specialStructuralWallsBO = BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject;
                            string PIRSpecialStructuralWallUserEmail = specialStructuralWallsBO.Email;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                specialStructuralWallsBO.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = specialStructuralWallsBO.FileUniqueID;
                            }
                            if (PIRSpecialStructuralWallUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                designAnalyticsRequest.IsRead = null;
                                designAnalyticsRequest.FileAnalyticsID = null;
                            }

                            var serializedPIRSpecialStructuralWalls = serializer.Save(specialStructuralWallsBO, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            // FileUniqueID is read back after Save, as it is online, so
                            // DesignFileId matches whatever ID the copy holds.
                            designAnalyticsRequest.DesignFileId = specialStructuralWallsBO.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedPIRSpecialStructuralWalls);
                            designAnalyticsRequest.CreatedOn = ConvertData(specialStructuralWallsBO.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(specialStructuralWallsBO.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = specialStructuralWallsBO.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            break;
                        // SpecialMomentFrame offline reads specialMomentFrameBO from its
                        // singleton. Everything after that follows the LapSplice offline case.
                        case DesignPresets.SpecialMomentFrame:
                            SpecialMomentFrameBusinessObject specialMomentFrameBO = BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject;
                            string SpecialMomentFrameUserEmail = specialMomentFrameBO.Email;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                specialMomentFrameBO.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = specialMomentFrameBO.FileUniqueID;
                            }
                            if (SpecialMomentFrameUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                designAnalyticsRequest.IsRead = null;
                                designAnalyticsRequest.FileAnalyticsID = null;
                            }

                            var serializedSpecialMomentFrame = serializer.Save(specialMomentFrameBO, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            designAnalyticsRequest.DesignFileId = specialMomentFrameBO.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedSpecialMomentFrame);
                            designAnalyticsRequest.CreatedOn = ConvertData(specialMomentFrameBO.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(specialMomentFrameBO.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = specialMomentFrameBO.DesignName;
                            // TriggerPoint is stored offline too, so the local record keeps the
                            // SaveTriggerType that applied when this save ran.
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            break;
                        // StarterBars offline uses the StarterBar singleton's object. No Assign
                        // call is made for any user.
                        case DesignPresets.StarterBars:
                            StarterBarBusinessObject starterBarsBusinessObject = BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject;
                            string PIRStarterBarUserEmail = starterBarsBusinessObject.Email;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                starterBarsBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = starterBarsBusinessObject.FileUniqueID;
                            }
                            if (PIRStarterBarUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                designAnalyticsRequest.IsRead = null;
                                designAnalyticsRequest.FileAnalyticsID = null;
                            }

                            var serializedStarterBarPIR = serializer.Save(starterBarsBusinessObject, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            designAnalyticsRequest.DesignFileId = starterBarsBusinessObject.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedStarterBarPIR);
                            designAnalyticsRequest.CreatedOn = ConvertData(starterBarsBusinessObject.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(starterBarsBusinessObject.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = starterBarsBusinessObject.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            break;
                        // RectangularSlab and TopOfDeckMember share this body offline as well, so
                        // both store a record built from the RectangularSlab singleton's object.
                        case DesignPresets.RectangularSlab:
                        case DesignPresets.TopOfDeckMember:
                            RectangularSlabBusinessObject rectangularSlabBusinessObject = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject;
                            string CBPUserEmail = rectangularSlabBusinessObject.Email;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                rectangularSlabBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = rectangularSlabBusinessObject.FileUniqueID;
                            }
                            if (CBPUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                designAnalyticsRequest.IsRead = null;
                                designAnalyticsRequest.FileAnalyticsID = null;
                            }

                            var serializedCBP = serializer.Save(rectangularSlabBusinessObject, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            designAnalyticsRequest.DesignFileId = rectangularSlabBusinessObject.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedCBP);
                            designAnalyticsRequest.CreatedOn = ConvertData(rectangularSlabBusinessObject.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(rectangularSlabBusinessObject.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = rectangularSlabBusinessObject.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            // ApplicationName is the same PDA constant as in every other case, so
                            // online and offline records of all presets share it.
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();
                            break;
                        // SoffitOfDeckMember offline takes its object from the singleton under
                        // AnchorageIntoDeckMembers, then follows the usual offline steps.
                        case DesignPresets.SoffitOfDeckMember:
                            SoffitOfDeckMemberBusinessObject soffitOfDeckMemberBusinessObject = BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject;
                            string SODMUserEmail = soffitOfDeckMemberBusinessObject.Email;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                soffitOfDeckMemberBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = soffitOfDeckMemberBusinessObject.FileUniqueID;
                            }
                            if (SODMUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                designAnalyticsRequest.IsRead = null;
                                designAnalyticsRequest.FileAnalyticsID = null;
                            }

                            var serializedSODM = serializer.Save(soffitOfDeckMemberBusinessObject, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            designAnalyticsRequest.DesignFileId = soffitOfDeckMemberBusinessObject.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedSODM);
                            designAnalyticsRequest.CreatedOn = ConvertData(soffitOfDeckMemberBusinessObject.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(soffitOfDeckMemberBusinessObject.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = soffitOfDeckMemberBusinessObject.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage = Globals.Default.CurrentCulture.ToString();

                            break;
                        // BaseMounted offline takes its object from the BaseMountedEquipment
                        // singleton. It is the last preset this switch handles.
                        case DesignPresets.BaseMounted:
                            BaseMountedBusinessObject baseMountedBusinessObject = BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject;
                            string BMEUserEmail = baseMountedBusinessObject.Email;
                            if (isSaveAs && Globals.Default.SaveTriggerType == 2)
                            {
                                baseMountedBusinessObject.FileUniqueID = Guid.NewGuid().ToString();
                                designAnalyticsRequest.DesignFileId = baseMountedBusinessObject.FileUniqueID;
                            }
                            if (BMEUserEmail.ToLower().Contains(ProgramConstants.ZenbetixRegisteredEmailAddresses))
                            {
                                designAnalyticsRequest.IsTesting = true;
                                designAnalyticsRequest.IsRead = 2;
                                designAnalyticsRequest.FileAnalyticsID = string.Empty;
                            }
                            else
                            {
                                designAnalyticsRequest.IsRead = null;
                                designAnalyticsRequest.FileAnalyticsID = null;
                            }

                            var serializedBME = serializer.Save(baseMountedBusinessObject, (Path.Combine(Path.Combine(DesignFileFolder, newGuid + ".pda"))), Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, ProgramConstants.PDAFileTypes.Project);
                            designAnalyticsRequest.DesignFileId = baseMountedBusinessObject.FileUniqueID;
                            designAnalyticsRequest.DesignFile = Encoding.Default.GetBytes(serializedBME);
                            designAnalyticsRequest.CreatedOn = ConvertData(baseMountedBusinessObject.FileCreatedDate);
                            designAnalyticsRequest.UpdatedOn = ConvertData(baseMountedBusinessObject.FileUpdatedDate);
                            designAnalyticsRequest.DesignFileName = baseMountedBusinessObject.DesignName;
                            designAnalyticsRequest.TriggerPoint = Globals.Default.SaveTriggerType;
                            designAnalyticsRequest.ApplicationName = ProgramConstants.AnalyticsApplicationNames.PDA;
                            designAnalyticsRequest.DesignLanguage =  Globals.Default.CurrentCulture.ToString();
                            // A preset with no case leaves the request as it was created, and the
                            // insert below still runs. A record holding only the request's
                            // starting values is then stored locally.
                            break;
                    }
                    // Offline records are written to the local table field by field. A new field
                    // added to DesignAnalyticsRequest must also be added to this call.
                    DataAccess.LoadLookupValues.InsertIntoDesignAnalyticsTable(designAnalyticsRequest.DesignFileId,
                        designAnalyticsRequest.DesignFileName, designAnalyticsRequest.CreatedOn,
                        designAnalyticsRequest.UpdatedOn, designAnalyticsRequest.DesignFile, designAnalyticsRequest.FileAnalyticsID,
                        designAnalyticsRequest.IsRead, designAnalyticsRequest.ApplicationName, designAnalyticsRequest.IsTesting,
                        designAnalyticsRequest.TriggerPoint, designAnalyticsRequest.DesignLanguage);
                }
                // Reached after the Send or Update call online, or after the local insert offline.
                // A request with IsRead 0 still ends here with true.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception in the steps above lands here, including exceptions from
                // analytics, serializing or directory creation after the project itself was saved.
                // The save is then reported to the user as failed.
                Logging.Log.WriteLog("Error while file save process", Logging.LogType.ERROR, ex);
                // The title and text come from LocalizedText, so they follow the app's localized
                // texts. The box offers only OK with the error image, and the log entry is written
                // before the box is shown.
                WPFMessageBox.Show(
                    DataAccess.Helper.LocalizedTexts.LocalizedText.BraterioDesignAssist,
                    DataAccess.Helper.LocalizedTexts.LocalizedText.SavingError, WPFMessageBoxButtons.OK,
                    WPFMessageBoxImage.Error);
                // The caller cannot tell this false from a false FileSave result. If the failure
                // happened after FileSave succeeded, the project file, the recent-list entry and
                // the shown path updated above all stay in place.
                return false;
            }
        }
    }
}
