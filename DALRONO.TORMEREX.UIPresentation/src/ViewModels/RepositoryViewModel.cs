/*
 * Moves a design between a project file and the static per-preset singletons of the business
 * layer. FileOpen reads the file through Repository and clears the singleton of the preset that
 * was active. It then deserializes the file's XML twice, into the working object and the copy of
 * the singleton for the file's preset, and lifts header fields out of the copy. It also writes
 * preset, unit, design type and base material into Globals.Default and returns them in a
 * StartUpProjectMessage. FileSave writes the active preset's working object when saving-as or
 * dirty, then rebuilds the copy from the written XML. The two methods share state only through
 * Globals.Default and the static Instance properties, and Globals.Default.SelectedDesignPreset
 * decides which singleton each one touches.
 */
using System;

using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.StarterBars;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialMomentFrames;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialStructuralWalls;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using System.Windows.Media.TextFormatting;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;

using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels
{
    /// <summary>
    /// Has no fields; each method builds its own Repository, so nothing carries over between calls
    /// except what lands in Globals.Default and the singletons.
    /// </summary>
    public class RepositoryViewModel
    {
        /// <summary>
        /// Loads the file at filePath and refills the singleton for the preset recorded in it. When
        /// designUnit is given, its Value replaces the file's unit in Globals.Default, but the
        /// returned message still reports the file's unit fields. The header values in the result
        /// are read back from the deserialized design, not taken as Load first returned them.
        /// </summary>
        internal BusinessLogic.Messages.StartUpProjectMessage FileOpen(String filePath,BusinessLogic.Models.DesignUnit designUnit = null)
        {
            Repository _repository = new Repository();
            // Load(filePath) supplies the preset, the header values and the design XML; everything
            // below reads from this one object.
            SerializedContent fileContent = _repository.Load(filePath);
           
            // Clears the singleton of the preset active before this load, keyed on Globals.Default
            // rather than on the file. The next switch writes straight through Instance, so each
            // Instance must hand back an object again after being set to null.
            switch (Globals.Default.SelectedDesignPreset) {
                case DesignPresets.StarterBars:
                    StarterBar.Instance = null;
                    break;
                case DesignPresets.LapSplice:
                    LapSplice.Instance = null;                    
                    break;
                case DesignPresets.ShearDowels:
                    ShearDowels.Instance = null;
                    break;
                case DesignPresets.SpecialMomentFrame:
                    SpecialMomentFrame.Instance = null;
                    break;
                case DesignPresets.SpecialStructuralWall:
                    SpecialStructuralWall.Instance = null;
                    break;
                case DesignPresets.RectangularSlab:
                    RectangularSlab.Instance = null;
                    break;
                case DesignPresets.SoffitOfDeckMember:
                    SoffitOfDeckMember.Instance = null;
                    break;
                // Top-of-deck designs live in the rectangular slab singleton, so that is the one
                // cleared for this preset.
                case DesignPresets.TopOfDeckMember:
                    RectangularSlab.Instance = null;
                    break;
                case DesignPresets.BaseMounted:
                    BaseMounted.Instance = null;
                    break;
                default:
                    break;
            }
            // Picks the business object type by the preset stored in the file. Each case
            // deserializes the same XML twice, giving two separate objects: the working one that
            // edits change, and a copy that holds the state as loaded. Assigning one instance to
            // both fields would make every edit show in the copy as well.
            switch (fileContent.Presets) {
                case DesignPresets.StarterBars:
                    // The working object and the copy come from the same XML string, so right
                    // after loading they hold equal values.
                    StarterBar.Instance._starterBarBusinessObject = _repository.Load<StarterBarBusinessObject>(fileContent.XML);
                    StarterBar.Instance._starterBarBusinessObjectCopy = _repository.Load<StarterBarBusinessObject>(fileContent.XML);
                    // These header assignments overwrite the values Load placed in fileContent, so
                    // the returned message shows what is stored inside the design object itself.
                    fileContent.DesignName = StarterBar.Instance._starterBarBusinessObjectCopy.DesignName;
                    fileContent.DesignDate = StarterBar.Instance._starterBarBusinessObjectCopy.DesignDate;
                    fileContent.ProjectName = StarterBar.Instance._starterBarBusinessObjectCopy.ProjectName;
                    fileContent.ProjectAddress = StarterBar.Instance._starterBarBusinessObjectCopy.ProjectAddress;
                    fileContent.DesignNotes = StarterBar.Instance._starterBarBusinessObjectCopy.DesignNotes;

                    break;
                case DesignPresets.LapSplice:
                    LapSplice.Instance._lapspliceBusinessObject = _repository.Load<LapSpliceBusinessObject>(fileContent.XML);
                    LapSplice.Instance._lapspliceBusinessObjectCopy = _repository.Load<LapSpliceBusinessObject>(fileContent.XML);

                    // Same pattern as starter bars: two independent objects from one XML, then
                    // header fields taken from the copy.
                    fileContent.DesignName = LapSplice.Instance._lapspliceBusinessObjectCopy.DesignName;
                    fileContent.DesignDate = LapSplice.Instance._lapspliceBusinessObjectCopy.DesignDate;
                    fileContent.ProjectName = LapSplice.Instance._lapspliceBusinessObjectCopy.ProjectName;
                    fileContent.ProjectAddress = LapSplice.Instance._lapspliceBusinessObjectCopy.ProjectAddress;
                    fileContent.DesignNotes = LapSplice.Instance._lapspliceBusinessObjectCopy.DesignNotes;
                    break;
                case DesignPresets.ShearDowels:
                    ShearDowels.Instance._shearDowelsBusinessObject = _repository.Load<ShearDowelsBusinessObject>(fileContent.XML);
                    ShearDowels.Instance._shearDowelsBusinessObjectCopy = _repository.Load<ShearDowelsBusinessObject>(fileContent.XML);

                    fileContent.DesignName = ShearDowels.Instance._shearDowelsBusinessObjectCopy.DesignName;
                    fileContent.DesignDate = ShearDowels.Instance._shearDowelsBusinessObjectCopy.DesignDate;
                    fileContent.ProjectName = ShearDowels.Instance._shearDowelsBusinessObjectCopy.ProjectName;
                    fileContent.ProjectAddress = ShearDowels.Instance._shearDowelsBusinessObjectCopy.ProjectAddress;
                    fileContent.DesignNotes = ShearDowels.Instance._shearDowelsBusinessObjectCopy.DesignNotes;
                    break;
                case DesignPresets.SpecialMomentFrame:
                    SpecialMomentFrame.Instance._specialMomentFrameBusinessObject = _repository.Load<SpecialMomentFrameBusinessObject>(fileContent.XML);
                    SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy = _repository.Load<SpecialMomentFrameBusinessObject>(fileContent.XML);

                    fileContent.DesignName = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.DesignName;
                    fileContent.DesignDate = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.DesignDate;
                    fileContent.ProjectName = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.ProjectName;
                    fileContent.ProjectAddress = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.ProjectAddress;
                    fileContent.DesignNotes = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.DesignNotes;
                    break;
                case DesignPresets.SpecialStructuralWall:
                    SpecialStructuralWall.Instance._specialStructuralWallBusinessObject = _repository.Load<SpecialStructuralWallBusinessObject>(fileContent.XML);
                    SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy = _repository.Load<SpecialStructuralWallBusinessObject>(fileContent.XML);

                    fileContent.DesignName = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.DesignName;
                    fileContent.DesignDate = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.DesignDate;
                    fileContent.ProjectName = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.ProjectName;
                    fileContent.ProjectAddress = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.ProjectAddress;
                    fileContent.DesignNotes = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.DesignNotes;
                    break;
                case DesignPresets.RectangularSlab:
                    // The slab and top-of-deck cases load the same RectangularSlabBusinessObject
                    // type; only the preset value in the file tells them apart.
                    RectangularSlab.Instance._rectangularSlabBusinessObject = _repository.Load<RectangularSlabBusinessObject>(fileContent.XML);
                    RectangularSlab.Instance._rectangularSlabBusinessObjectCopy = _repository.Load<RectangularSlabBusinessObject>(fileContent.XML);

                    fileContent.DesignName = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DesignName;
                    fileContent.DesignDate = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DesignDate;
                    fileContent.ProjectName = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ProjectName;
                    fileContent.ProjectAddress = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ProjectAddress;
                    fileContent.DesignNotes = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DesignNotes;
                    // Cleared for a plain slab and set true in the top-of-deck case, so this flag
                    // always matches the preset of the last opened file.
                    Globals.Default.IsTopoftheDeckSelected = false;
                    // An existing design takes its design method from the file, while a new design
                    // keeps the method already chosen in Globals.Default. Only the slab, soffit,
                    // top-of-deck and base-mounted cases do this; the starter bar, lap splice,
                    // shear dowel, moment frame and wall cases leave SelectedDesignMethod
                    // untouched.
                    if (!Globals.Default.IsNewDesign)
                    {
                        Globals.Default.SelectedDesignMethod = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedDesignMethod;
                    }
                    break;
                case DesignPresets.SoffitOfDeckMember:
                    SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject = _repository.Load<SoffitOfDeckMemberBusinessObject>(fileContent.XML);
                    SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy = _repository.Load<SoffitOfDeckMemberBusinessObject>(fileContent.XML);
                    fileContent.DesignName = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.DesignName;
                    fileContent.DesignDate = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.DesignDate;
                    fileContent.ProjectName = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.ProjectName;
                    fileContent.ProjectAddress = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.ProjectAddress;
                    fileContent.DesignNotes = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.DesignNotes;
                    // Same rule as the slab case: the stored method is applied only when
                    // IsNewDesign is false.
                    if (!Globals.Default.IsNewDesign)
                    {
                        Globals.Default.SelectedDesignMethod = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedDesignMethod;
                    }
                    break;
                case DesignPresets.TopOfDeckMember:
                    // Fills the rectangular slab singleton, the one cleared for top-of-deck in the
                    // first switch.
                    RectangularSlab.Instance._rectangularSlabBusinessObject = _repository.Load<RectangularSlabBusinessObject>(fileContent.XML);
                    RectangularSlab.Instance._rectangularSlabBusinessObjectCopy = _repository.Load<RectangularSlabBusinessObject>(fileContent.XML);

                    fileContent.DesignName = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DesignName;
                    fileContent.DesignDate = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DesignDate;
                    fileContent.ProjectName = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ProjectName;
                    fileContent.ProjectAddress = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ProjectAddress;
                    fileContent.DesignNotes = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DesignNotes;

                    if (!Globals.Default.IsNewDesign)
                    {
                        Globals.Default.SelectedDesignMethod = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedDesignMethod;
                    }
                    // Set after the method check, so a top-of-deck file leaves the flag true
                    // whatever IsNewDesign holds.
                    Globals.Default.IsTopoftheDeckSelected = true;
                    break;
                case DesignPresets.BaseMounted:
                    // Base-mounted follows the same two-object load and also takes the design
                    // method from the file for existing designs.
                    BaseMounted.Instance._baseMountedBusinessObject = _repository.Load<BaseMountedBusinessObject>(fileContent.XML);
                    BaseMounted.Instance._baseMountedBusinessObjectCopy = _repository.Load<BaseMountedBusinessObject>(fileContent.XML);

                    fileContent.DesignName = BaseMounted.Instance._baseMountedBusinessObjectCopy.DesignName;
                    fileContent.DesignDate = BaseMounted.Instance._baseMountedBusinessObjectCopy.DesignDate;
                    fileContent.ProjectName = BaseMounted.Instance._baseMountedBusinessObjectCopy.ProjectName;
                    fileContent.ProjectAddress = BaseMounted.Instance._baseMountedBusinessObjectCopy.ProjectAddress;
                    fileContent.DesignNotes = BaseMounted.Instance._baseMountedBusinessObjectCopy.DesignNotes;

                    if (!Globals.Default.IsNewDesign)
                    {
                        Globals.Default.SelectedDesignMethod = BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedDesignMethod;
                    }
                    break;
                // An unrecognised preset loads no design and leaves fileContent's header values as
                // Load returned them.
                default:
                    break; 
            }
            // A caller-supplied unit wins over the one in the file; null keeps the file's unit. If
            // the file holds unit value A and designUnit.Value is B, Globals.Default ends with B.
            if (designUnit == null)
            {
                Globals.Default.CurrentDesignUnit = fileContent.DesignUnitValue;
            }
            else {
                Globals.Default.CurrentDesignUnit = designUnit.Value;
            }
            // From here on, Globals.Default names the file's preset, which the next FileOpen uses
            // to pick the singleton to clear and FileSave uses to pick what to write.
            Globals.Default.SelectedDesignPreset = fileContent.Presets;
            // The design type below depends on declaration order in DesignPresets: every preset
            // declared before RectangularSlab counts as PIR and every one at or after it as CBP.
            // Inserting or reordering presets in the enum therefore changes which type a preset
            // gets.
            Globals.Default.IsCustomAnchorActive = fileContent.IsCustomAnchor;
            // The anchor lists filter by the kind of design and the base material of the preset:
            // concrete, or the concrete over metal deck of the top-of-deck and soffit presets.
            Globals.Default.DesignType = fileContent.Presets < DesignPresets.RectangularSlab ? DesignTypes.Pir : DesignTypes.Cbp;
            // Only the two deck presets get 3; any other preset, including an unrecognised one,
            // gets 1.
            Globals.Default.BaseMaterialId = fileContent.Presets == DesignPresets.TopOfDeckMember || fileContent.Presets == DesignPresets.SoffitOfDeckMember ? 3 : 1;

            // The design method, type and unit in the message come from the file's header fields,
            // not from Globals.Default. A designUnit argument or a method kept because IsNewDesign
            // is set does not show up here.
            return new BusinessLogic.Messages.StartUpProjectMessage()
            {
                DesignDate = fileContent.DesignDate,
                DesignName = fileContent.DesignName,
                DesignNotes = fileContent.DesignNotes,
                ProjectName = fileContent.ProjectName,
                ProjectAddress = fileContent.ProjectAddress,
                SelectedDesignMethod = new BusinessObject.DesignMethod() { Name = fileContent.DesignMethodName, Value = fileContent.DesignMethodValue },
                SelectedDesignPreset = fileContent.Presets,
                SelectedDesignType = new BusinessLogic.Models.DesignType() { Name = fileContent.DesignTypeName, Value = fileContent.DesignTypeValue },
                SelectedDesignUnit = new BusinessLogic.Models.DesignUnit() { Name = fileContent.DesignUnitName, Value = fileContent.DesignUnitValue },
                ApplicationVersion=fileContent.ApplicationVersion
            };
         
        }

       
        /// <summary>
        /// Writes the active preset's working object to filepath only when isSaveAs is set or the
        /// singleton's IsDirty returns true; otherwise no file is touched. After a write, the copy
        /// is rebuilt from the XML that Save returned, so it matches what was written. The returned
        /// value is true on every path and does not say whether anything was saved.
        /// </summary>
        internal bool FileSave(String filepath, bool isSaveAs)
        {
            Repository _repository = new Repository();
            // Keyed on Globals.Default.SelectedDesignPreset, which FileOpen sets; the path plays
            // no part in choosing which object is written.
            switch (Globals.Default.SelectedDesignPreset)
            {
                case DesignPresets.StarterBars:
                    if (isSaveAs || StarterBar.Instance.IsDirty())
                    {
                       // Save gets the working object, the path, the active preset, the design
                       // name from Globals.Default and the fixed text "Project", and returns a
                       // string that Load parses back on the next line.
                       string xml= _repository.Save<StarterBarBusinessObject>(StarterBar.Instance._starterBarBusinessObject, filepath, Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, "Project");
                        // Parsing the returned string gives a fresh object, so later edits to the
                        // working object do not reach the copy.
                        StarterBar.Instance._starterBarBusinessObjectCopy = _repository.Load<StarterBarBusinessObject>(xml);                      
                    }
                    break;
                case DesignPresets.LapSplice:
                    if (isSaveAs || LapSplice.Instance.IsDirty())
                    {
                        string xml = _repository.Save<LapSpliceBusinessObject>(LapSplice.Instance._lapspliceBusinessObject, filepath, Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, "Project");
                        LapSplice.Instance._lapspliceBusinessObjectCopy = _repository.Load<LapSpliceBusinessObject>(xml);
                    }
                    break;
                case DesignPresets.ShearDowels:
                    if (isSaveAs || ShearDowels.Instance.IsDirty())
                    {
                        string xml = _repository.Save<ShearDowelsBusinessObject>(ShearDowels.Instance._shearDowelsBusinessObject, filepath, Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, "Project");
                        ShearDowels.Instance._shearDowelsBusinessObjectCopy = _repository.Load<ShearDowelsBusinessObject>(xml);
                    }
                    break;
                case DesignPresets.SpecialMomentFrame:
                    if (isSaveAs || SpecialMomentFrame.Instance.IsDirty())
                    {
                        string xml = _repository.Save<SpecialMomentFrameBusinessObject>(SpecialMomentFrame.Instance._specialMomentFrameBusinessObject, filepath, Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, "Project");
                        SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy = _repository.Load<SpecialMomentFrameBusinessObject>(xml);
                    }
                    break;
                case DesignPresets.SpecialStructuralWall:
                    if (isSaveAs || SpecialStructuralWall.Instance.IsDirty())
                    {
                        string xml = _repository.Save<SpecialStructuralWallBusinessObject>(SpecialStructuralWall.Instance._specialStructuralWallBusinessObject, filepath, Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, "Project");
                        SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy = _repository.Load<SpecialStructuralWallBusinessObject>(xml);
                    }
                    break;
                case DesignPresets.RectangularSlab:
                    if (isSaveAs || RectangularSlab.Instance.IsDirty())
                    {
                        string xml = _repository.Save<RectangularSlabBusinessObject>(RectangularSlab.Instance._rectangularSlabBusinessObject, filepath, Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, "Project");
                        RectangularSlab.Instance._rectangularSlabBusinessObjectCopy = _repository.Load<RectangularSlabBusinessObject>(xml);
                    }
                    break;
                case DesignPresets.SoffitOfDeckMember:
                    if (isSaveAs || SoffitOfDeckMember.Instance.IsDirty())
                    {
                        string xml = _repository.Save<SoffitOfDeckMemberBusinessObject>(SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject, filepath, Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, "Project");
                        SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy = _repository.Load<SoffitOfDeckMemberBusinessObject>(xml);
                    }
                    break;
                case DesignPresets.TopOfDeckMember:
                    // Saves the rectangular slab object but passes
                    // Globals.Default.SelectedDesignPreset, which here is TopOfDeckMember rather
                    // than RectangularSlab.
                    if (isSaveAs || RectangularSlab.Instance.IsDirty())
                    {
                        string xml = _repository.Save<RectangularSlabBusinessObject>(RectangularSlab.Instance._rectangularSlabBusinessObject, filepath, Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, "Project");
                        RectangularSlab.Instance._rectangularSlabBusinessObjectCopy = _repository.Load<RectangularSlabBusinessObject>(xml);
                    }
                    break;
                case DesignPresets.BaseMounted:
                    if (isSaveAs || BaseMounted.Instance.IsDirty())
                    {
                        string xml = _repository.Save<BaseMountedBusinessObject>(BaseMounted.Instance._baseMountedBusinessObject, filepath, Globals.Default.SelectedDesignPreset, Globals.Default.DesignName, "Project");
                        // As in every case, the copy changes only when a write happened; a clean
                        // design that is not saved-as keeps its previous copy.
                        BaseMounted.Instance._baseMountedBusinessObjectCopy = _repository.Load<BaseMountedBusinessObject>(xml);
                    }
                    break;
                // An unrecognised preset writes nothing and still falls through to return true.
                default:
                    break;

            }
           
            return true;
        }

       
    }
}
