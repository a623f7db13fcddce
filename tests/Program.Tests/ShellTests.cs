/*
 * Saves and opens design files through Repository as the shell does. Reflection is used because
 * the business-object type is chosen at run time from the preset. DesignTypeOf maps a preset to
 * its type, Open reads the wrapper and then deserializes its XML with the generic Load of that
 * type, and Xml serializes a design so two designs can be compared as text. Bundled finds the
 * sample files shipped in the UIPresentation project, and OpenAsStartScreen drives
 * RepositoryViewModel.FileOpen so that Globals holds the preset, design type and base material
 * that later lookups read. Every test sets the method and unit in Globals before opening a design.
 * The last two tests check the General Notes document that ships with the build and the merging of
 * PDFs for Print Project.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialMomentFrames;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialStructuralWalls;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.StarterBars;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using iTextSharp.text.pdf;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Design files as the shell saves and opens them: File > Save and File > Open go through
    /// RepositoryViewModel (WPF, not loadable under Mono), which calls Repository as done here.
    /// </summary>
    public class ShellTests
    {
        /// <summary>
        /// TopOfDeckMember and any preset not listed fall to the default, so a top-of-deck file is
        /// read as a RectangularSlabBusinessObject.
        /// </summary>
        private static Type DesignTypeOf(DesignPresets preset)
        {
            switch (preset)
            {
                case DesignPresets.StarterBars: return typeof(StarterBarBusinessObject);
                case DesignPresets.LapSplice: return typeof(LapSpliceBusinessObject);
                case DesignPresets.ShearDowels: return typeof(ShearDowelsBusinessObject);
                case DesignPresets.SpecialMomentFrame: return typeof(SpecialMomentFrameBusinessObject);
                case DesignPresets.SpecialStructuralWall: return typeof(SpecialStructuralWallBusinessObject);
                case DesignPresets.SoffitOfDeckMember: return typeof(SoffitOfDeckMemberBusinessObject);
                case DesignPresets.BaseMounted: return typeof(BaseMountedBusinessObject);
                default: return typeof(RectangularSlabBusinessObject);
            }
        }

        /// <summary>File > Open: the wrapper, then the design of the wrapper's preset from its XML.</summary>
        private static object Open(string path, out SerializedContent content)
        {
            // The non-generic Load reads only the wrapper, and its Presets and XML decide the
            // rest.
            var repository = new Repository();
            content = repository.Load(path);
            foreach (var m in typeof(Repository).GetMethods())
            {
                // Picks the generic one-parameter Load, which takes the XML string, and closes it
                // over the type of the wrapper's preset. If no such method is found, Open returns
                // null.
                if (m.Name == "Load" && m.IsGenericMethodDefinition && m.GetParameters().Length == 1)
                {
                    return m.MakeGenericMethod(DesignTypeOf(content.Presets)).Invoke(repository, new object[] { content.XML });
                }
            }
            return null;
        }

        private static string Xml(Type type, object design)
        {
            // Uses the first generic SerializeObject found. Comparing the resulting XML strings
            // compares whole designs without a custom equality.
            foreach (var m in typeof(Serialize).GetMethods())
            {
                if (m.Name == "SerializeObject" && m.IsGenericMethodDefinition)
                {
                    return (string)m.MakeGenericMethod(type).Invoke(null, new[] { design });
                }
            }
            return null;
        }

        /// <summary>The start screen's choice of method comes before any design opens.</summary>
        private static void StartScreenMethod()
        {
            // Method "318-11" with value 1 and unit 1 (inch-pound), set before any design opens.
            Globals.Default.SelectedDesignMethod = new DALRONO.TORMEREX.BusinessObject.DesignMethod { Name = "318-11", Value = 1 };
            Globals.Default.CurrentDesignUnit = 1;
        }

        private static string Bundled(string name)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder until a parent contains the UIPresentation
            // project. If none does, GetDirectoryName eventually returns null and Path.Combine
            // throws.
            while (!Directory.Exists(Path.Combine(dir, "DALRONO.TORMEREX.UIPresentation")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            // Sample designs use the ".tormerex" extension, and metric variants add "Metric" to
            // the name before it.
            return Path.Combine(dir, "DALRONO.TORMEREX.UIPresentation", "TestData", name + ".tormerex");
        }

        [Theory]
        [InlineData("SampleDataStarterBar", DesignPresets.StarterBars)]
        [InlineData("SampleDataLapSplice", DesignPresets.LapSplice)]
        [InlineData("SampleDataShearDowels", DesignPresets.ShearDowels)]
        [InlineData("SampleDataSpecialMomentFrame", DesignPresets.SpecialMomentFrame)]
        [InlineData("SampleDataSpecialStructuralWall", DesignPresets.SpecialStructuralWall)]
        [InlineData("DefaultValuesforCBPRectangularSlab", DesignPresets.RectangularSlab)]
        [InlineData("DefaultValuesforSoffitOfDeckMember", DesignPresets.SoffitOfDeckMember)]
        [InlineData("DefaultValuesforTopOfDeckMember", DesignPresets.TopOfDeckMember)]
        [InlineData("DefaultValuesforBaseMounted", DesignPresets.BaseMounted)]
        public void DesignSavedAlongFileSaveOpensAgainEqual(string bundled, DesignPresets preset)
        {
            StartScreenMethod();
            Globals.Default.AppSettingsFolderPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string path = Path.Combine(Globals.Default.AppSettingsFolderPath, "design.pda");
            // The type comes from the preset under test, so the TopOfDeckMember case is saved and
            // read as the slab type.
            Type type = DesignTypeOf(preset);
            // A design starts from its preset's bundled file, as the start screen opens it.
            object design = Open(Bundled(bundled), out SerializedContent _);
            // A new design name and project name make the test show that edited values survive
            // saving, not only the bundled ones.
            type.GetProperty("DesignName").SetValue(design, "Level 2 " + preset);
            type.GetProperty("ProjectName").SetValue(design, "North annex");

            // File > Save: Repository.Save<T>(design, path, preset, design name, "Project").
            foreach (var m in typeof(Repository).GetMethods())
            {
                // Closes the five-parameter Save over the design's type. Its arguments are the
                // design, the path, the preset, the design name and "Project".
                if (m.Name == "Save" && m.GetParameters().Length == 5)
                {
                    m.MakeGenericMethod(type).Invoke(new Repository(), new object[] { design, path, preset, "Level 2 " + preset, "Project" });
                }
            }
            // The saved file is read back through the same wrapper-then-XML path that the bundled
            // file took.
            object opened = Open(path, out SerializedContent content);

            Assert.Equal(preset, content.Presets);
            Assert.Equal("Level 2 " + preset, content.DesignName);
            Assert.Equal("North annex", type.GetProperty("ProjectName").GetValue(opened));
            // The XML of the saved and reopened designs must match exactly, so every serialized
            // field survives the round trip.
            Assert.Equal(Xml(type, design), Xml(type, opened));
        }

        [Theory]
        [InlineData("SampleDataStarterBar", DesignPresets.StarterBars)]
        [InlineData("SampleDataLapSplice", DesignPresets.LapSplice)]
        [InlineData("SampleDataShearDowels", DesignPresets.ShearDowels)]
        [InlineData("SampleDataSpecialMomentFrame", DesignPresets.SpecialMomentFrame)]
        [InlineData("SampleDataSpecialStructuralWall", DesignPresets.SpecialStructuralWall)]
        [InlineData("DefaultValuesforCBPRectangularSlab", DesignPresets.RectangularSlab)]
        [InlineData("DefaultValuesforCENRectangularSlab", DesignPresets.RectangularSlab)]
        [InlineData("DefaultValuesforSoffitOfDeckMember", DesignPresets.SoffitOfDeckMember)]
        [InlineData("DefaultValuesforTopOfDeckMember", DesignPresets.TopOfDeckMember)]
        [InlineData("DefaultValuesforBaseMounted", DesignPresets.BaseMounted)]
        public void BundledDefaultDesignOpens(string name, DesignPresets preset)
        {
            StartScreenMethod();
            // Each name is opened twice: without a suffix (inch-pound, unit value 1) and with
            // "Metric" (unit value 2).
            foreach (string unit in new[] { "", "Metric" })
            {
                object opened = Open(Bundled(name + unit), out SerializedContent content);

                Assert.Equal(preset, content.Presets);
                // The object from the file must be exactly the type DesignTypeOf gives for the
                // wrapper's preset.
                Assert.IsType(DesignTypeOf(preset), opened);
                Assert.Equal(unit == "" ? 1 : 2, content.DesignUnitValue);
            }
        }

        /// <summary>
        /// The selections each preset's PopulateData (ProjectInputInformation and the selected-anchor panel) reads
        /// from the opened copy without a null check.
        /// </summary>
        private static readonly Dictionary<DesignPresets, string> PopulateDataSelections = new Dictionary<DesignPresets, string>
        {
            { DesignPresets.StarterBars, "SelectedMaterial SelectedState SelectedDrillBitType SelectedHoleCondition SelectedLoadCondition SelectedDesignClass1 SelectedInsertMaterial SelectedInsertSize" },
            { DesignPresets.LapSplice, "SelectedMaterial SelectedState SelectedDrillBitType SelectedHoleCondition SelectedLoadCondition SelectedDesignClass1 SelectedDesignClass2 SelectedRCILocationFactor SelectedRPILocationFactor SelectedPIRInsertMaterial SelectedPIRInsertSize SelectedCIPInsertMaterial SelectedCIPInsertSize" },
            { DesignPresets.ShearDowels, "SelectedMaterial SelectedState SelectedDrillBitType SelectedHoleCondition SelectedLoadCondition LocationFactor SelectedInsertMaterial SelectedInsertSize" },
            { DesignPresets.SpecialMomentFrame, "SelectedMaterial SelectedState SelectedDrillBitType SelectedHoleCondition SelectedLoadCondition LocationFactor SelectedInsertMaterial SelectedInsertSize" },
            { DesignPresets.SpecialStructuralWall, "SelectedMaterial SelectedState SelectedDrillBitType SelectedHoleCondition SelectedLoadCondition LocationFactorYE SelectedDesignClass1 SelectedInsertMaterial SelectedInsertSize" },
            { DesignPresets.RectangularSlab, "SelectedTemperatureRange SelectedBaseCondition SelectedBaseMaterialType SelectedDirection SelectedEdge SelectedHoleCondition SelectedLoadState SelectedLoadcombination SelectedMethod SelectedPatternType SelectedPlateShape SelectedProfileMember SelectedProfileType SelectedSeismicConditionN SelectedSeismicConditionV SelectedSpacingShear SelectedSpacingTension SelectedStandoffType SelectedState SelectedType" },
            { DesignPresets.SoffitOfDeckMember, "SelectedBaseMaterialFormType SelectedBaseMaterialType SelectedDirection SelectedLoadState SelectedLoadcombination SelectedLocation SelectedMethod SelectedSeismicConditionN SelectedSeismicConditionV SelectedSpacingShear SelectedSpacingTension SelectedState" },
            { DesignPresets.BaseMounted, "SelectedTemperatureRange SelectedBaseCondition SelectedBaseMaterialType SelectedDirection SelectedEdge SelectedEquipmentShape SelectedHoleCondition SelectedLoadState SelectedLoadcombination SelectedMethod SelectedPatternType SelectedSeismicConditionN SelectedSeismicConditionV SelectedSpacingShear SelectedSpacingTension SelectedState SelectedType" },
        };

        /// <summary>
        /// Start screen > OK: the method and unit go to Globals, then RepositoryViewModel.FileOpen loads the bundled
        /// file named for the preset and unit into the preset's singleton (the working object and its copy) and sets
        /// the preset, unit, design type and base material in Globals. Returns the design as read from that file.
        /// </summary>
        internal static object OpenAsStartScreen(string name, int unit, int method)
        {
            // Method and unit go to Globals before FileOpen runs, as the start screen sets them.
            Globals.Default.SelectedDesignMethod = new DALRONO.TORMEREX.BusinessObject.DesignMethod { Value = method };
            Globals.Default.CurrentDesignMethodValue = method;
            Globals.Default.CurrentDesignUnit = unit;
            Globals.Default.IsNewDesign = true;
            // Unit 1 opens the file without a suffix, and any other unit opens the "Metric" file.
            string path = Bundled(name + (unit == 1 ? "" : "Metric"));
            // FileOpen is private, so it is invoked by reflection on a new RepositoryViewModel
            // with the path and the chosen unit.
            typeof(RepositoryViewModel).GetMethod("FileOpen", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new RepositoryViewModel(), new object[] { path, new DALRONO.TORMEREX.BusinessLogic.Models.DesignUnit { Value = unit } });
            // Reads the same file again on its own, so the check sees what the file holds and not
            // what FileOpen did to the singleton.
            return Open(path, out SerializedContent _);
        }

        /// <summary>
        /// Every default design the start screen opens (each preset, each unit it offers) holds each selection
        /// PopulateData reads, and the calculation the program runs once the panels are filled gives a result.
        /// </summary>
        [Theory]
        [InlineData("SampleDataStarterBar", DesignPresets.StarterBars, 1, 1)]
        [InlineData("SampleDataStarterBar", DesignPresets.StarterBars, 2, 1)]
        [InlineData("SampleDataLapSplice", DesignPresets.LapSplice, 1, 1)]
        [InlineData("SampleDataLapSplice", DesignPresets.LapSplice, 2, 1)]
        [InlineData("SampleDataShearDowels", DesignPresets.ShearDowels, 1, 1)]
        [InlineData("SampleDataShearDowels", DesignPresets.ShearDowels, 2, 1)]
        [InlineData("SampleDataSpecialMomentFrame", DesignPresets.SpecialMomentFrame, 1, 1)]
        [InlineData("SampleDataSpecialMomentFrame", DesignPresets.SpecialMomentFrame, 2, 1)]
        [InlineData("SampleDataSpecialStructuralWall", DesignPresets.SpecialStructuralWall, 1, 1)]
        [InlineData("SampleDataSpecialStructuralWall", DesignPresets.SpecialStructuralWall, 2, 1)]
        [InlineData("DefaultValuesforCBPRectangularSlab", DesignPresets.RectangularSlab, 1, 1)]
        [InlineData("DefaultValuesforCBPRectangularSlab", DesignPresets.RectangularSlab, 2, 1)]
        [InlineData("DefaultValuesforCENRectangularSlab", DesignPresets.RectangularSlab, 2, 3)]
        [InlineData("DefaultValuesforTopOfDeckMember", DesignPresets.TopOfDeckMember, 1, 1)]
        [InlineData("DefaultValuesforTopOfDeckMember", DesignPresets.TopOfDeckMember, 2, 1)]
        [InlineData("DefaultValuesforSoffitOfDeckMember", DesignPresets.SoffitOfDeckMember, 1, 1)]
        [InlineData("DefaultValuesforSoffitOfDeckMember", DesignPresets.SoffitOfDeckMember, 2, 1)]
        [InlineData("DefaultValuesforBaseMounted", DesignPresets.BaseMounted, 1, 1)]
        [InlineData("DefaultValuesforBaseMounted", DesignPresets.BaseMounted, 2, 1)]
        public void DefaultDesignOpensFilledAndCalculates(string name, DesignPresets preset, int unit, int method)
        {
            // Opening and calculating read lookup data, so the shipped lookups are put in place
            // first.
            DataAccessTests.UseShippedLookups();
            object design = OpenAsStartScreen(name, unit, method);
            // Top-of-deck designs are read as the slab type, so they are checked against the slab
            // list. SelectedAnchor is checked for every preset.
            string selections = "SelectedAnchor " + PopulateDataSelections[preset == DesignPresets.TopOfDeckMember ? DesignPresets.RectangularSlab : preset];
            foreach (string selection in selections.Split(' '))
            {
                // The failure message names the file, the unit and the property, so one failing
                // row points at the missing selection.
                Assert.True(design.GetType().GetProperty(selection).GetValue(design) != null, name + " " + unit + ": " + selection);
            }

            switch (preset)
            {
                // The guarded slab case must stay above the plain RectangularSlab case, because it
                // would otherwise never be reached. Method 3 sends the CEN slab file to CenTests,
                // and other slab files go to CbpTests.
                case DesignPresets.RectangularSlab when method == 3:
                    CenTests.DefaultDesignCalculates(name, unit, method);
                    break;
                case DesignPresets.RectangularSlab:
                case DesignPresets.TopOfDeckMember:
                    CbpTests.DefaultDesignCalculates(preset, unit);
                    break;
                case DesignPresets.SoffitOfDeckMember:
                    SodmTests.DefaultDesignCalculates(unit);
                    break;
                case DesignPresets.BaseMounted:
                    BmeTests.DefaultDesignCalculates(unit);
                    break;
                default:
                    // The default covers the PIR presets: starter bars, lap splice, shear dowels,
                    // moment frames and structural walls.
                    PirTests.DefaultDesignCalculates(name, preset, unit, method);
                    break;
            }
        }

        /// <summary>
        /// A new slab, top-of-deck or base-mounted design (ACI 318-14, inch-pound): the anchor selector
        /// (userControlAnchorSelectorViewModelBME.LoadProducts, which the slab's selector inherits) asks the catalogue with
        /// the design's drilling method and the design type and base material that opening the design set. The slab and
        /// top-of-deck lists hold mechanical, adhesive and cast-in families; the base-mounted list holds the default
        /// design's anchor, which the selected-anchor panel looks up by family.
        /// </summary>
        [Theory]
        [InlineData("DefaultValuesforCBPRectangularSlab")]
        [InlineData("DefaultValuesforTopOfDeckMember")]
        [InlineData("DefaultValuesforBaseMounted")]
        public void NewDesignsAnchorListHoldsTheFamiliesForItsDesignTypeAndBaseMaterial(string name)
        {
            DataAccessTests.UseShippedLookups();
            // Opens the inch-pound default with ACI 318-14, which sets the design type and base
            // material in Globals that the catalogue query below reads.
            object design = OpenAsStartScreen(name, 1, DALRONO.TORMEREX.BusinessObject.DesignMethod.ACI_318_14);
            var method = (DALRONO.TORMEREX.BusinessLogic.Models.Method)design.GetType().GetProperty("SelectedMethod").GetValue(design);

            // The query takes all anchor types, the design's drilling method value, the design
            // method, the design type and the base material id, in that order.
            var families = LoadLookupValues.GetAnchorsForCBP(AnchorTypes.All, method.Value, Globals.Default.SelectedDesignMethod.Value,
                (int)Globals.Default.DesignType, Globals.Default.BaseMaterialId).Tables[0].AsEnumerable().ToList();

            // FileOpen set the preset in Globals, which decides which check applies.
            if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
            {
                var anchor = (DALRONO.TORMEREX.BusinessLogic.Models.CBP.AnchorFamily)design.GetType().GetProperty("SelectedAnchor").GetValue(design);
                // For base-mounted designs, the default design's anchor family must appear among
                // the rows, as the selected-anchor panel looks it up by family id.
                Assert.Contains(families, row => row.Field<int>("AnchorFamilyID") == anchor.AnchorFamilyID);
            }
            else
            {
                var names = families.Select(row => row.Field<string>("AnchorFamilyName")).ToList();
                Assert.Contains("BX Wedge", names);
                Assert.Contains("BX Screw", names);
                Assert.Contains("BX Headed Bolt", names);
                // Beyond the three named families, at least one row must carry AnchorGroupID 2.
                Assert.Contains(families, row => row.Field<int>("AnchorGroupID") == 2);
            }
        }

        /// <summary>
        /// Menu > General Notes: the General Notes view (WPF) opens the document beside the program as a package and
        /// shows the text of each paragraph of its main part; here the same calls, on the document the build ships.
        /// </summary>
        [Fact]
        public void GeneralNotesDocumentShowsItsParagraphs()
        {
            // The WordprocessingML namespace, needed to match the w:p and w:t elements of the
            // document part.
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            // Opens the document shipped beside the program read-only and takes its main part at
            // /word/document.xml.
            using (Package package = Package.Open(Path.Combine(Utilities.GetApplicationFolder(), "GeneralNotes.docx"), FileMode.Open, FileAccess.Read))
            using (Stream body = package.GetPart(new Uri("/word/document.xml", UriKind.Relative)).GetStream())
            {
                // Each paragraph's text is its w:t runs joined, and an empty paragraph gives "".
                var paragraphs = XDocument.Load(body).Descendants(w + "p").Select(p => string.Concat(p.Descendants(w + "t").Select(t => t.Value))).ToList();

                Assert.Equal("General Notes", paragraphs[0]);
                // After the title, at least three paragraphs must have text.
                Assert.True(paragraphs.Skip(1).Count(text => text.Length > 0) >= 3);
            }
        }

        /// <summary>
        /// Print Project with Approval Report, Technical Literature and Instruction Card on, for a design with the
        /// seeded epoxy: PrintProjectReportViewModel (WPF, not loadable under Mono) adds the files its AddDocumentsToMerge
        /// names for the anchor's brand and approval number to the design reports and merges them all with
        /// Utilities.MergePDFs, which leaves out files that do not exist.
        /// </summary>
        [Fact]
        public void PrintProjectMergesTheDocumentsOfTheDesignsAnchor()
        {
            DataAccessTests.UseShippedLookups();
            // Single() fails if family 3 is missing from the chemical anchors or appears more than
            // once.
            DataRow epoxy = LoadLookupValues.GetAnchorsForPIRAnchorSelector(AnchorTypes.ChemicalAnchors).Tables[0].AsEnumerable().Single(row => row.Field<int>("AnchorFamilyID") == 3);
            // AddDocumentsToMerge adds documents only for the brand "BRATERIO" (case-sensitive), chosen by approval number.
            Assert.Equal("BRATERIO", epoxy.Field<string>("AnchorBrandName"));
            // The approval number chooses which approval report file is added.
            Assert.Equal("ESR-3298", epoxy.Field<string>("ApprovalReportNumber"));
            string folder = Utilities.GetApplicationFolder();
            // The paths are built with backslashes, as AddDocumentsToMerge names them beside the
            // program.
            var reportsToMerge = new List<string>
            {
                folder + @"\Resources\Documents\ApprovalReport\ESR-3298_EN.pdf",
                folder + @"\Resources\Documents\TechnicalLiterature\Pure110__f_EN.pdf",
                folder + @"\Resources\Documents\InstructionCard.pdf",
            };

            // The three files are merged in list order, and the result is opened with iTextSharp
            // to inspect its pages.
            var reader = new PdfReader(Utilities.MergePDFs(reportsToMerge));

            // Each document has one page and the order is kept, so page n comes from the nth file.
            Assert.Equal(3, reader.NumberOfPages);
            // The raw content stream of each page is read as ASCII, and the marker text must
            // appear in it.
            Assert.Contains("(Approval report", Encoding.ASCII.GetString(reader.GetPageContent(1)));
            Assert.Contains("(Technical literature", Encoding.ASCII.GetString(reader.GetPageContent(2)));
            Assert.Contains("(Instruction card", Encoding.ASCII.GetString(reader.GetPageContent(3)));
            // Closes the reader, which holds the merged document until this call.
            reader.Close();
        }
    }
}
