/*
 * Checks that each module's design report prints the values of a calculated design. PdfText binds
 * a report to a design or result object, exports it to a temporary PDF and reads back the strings
 * the pages show, one per line, so a test can match a label and its value as "label\nvalue\n".
 * Most tests get their calculated design by running a test of another class (PirTests, CbpTests,
 * SodmTests, BmeTests) inside a using block, then read the design from the module's static
 * Instance. That shared singleton is what links the two steps, so the design has to be read after
 * the calculating test and before anything resets Instance. The starter-bar and first base-mounted
 * tests fill and calculate their designs themselves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.StarterBars;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Interface.Resources;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Reports;
using DALRONO.TORMEREX.UIPresentation.Reports.BME;
using DALRONO.TORMEREX.UIPresentation.Reports.CBP;
using DALRONO.TORMEREX.UIPresentation.Reports.Deck;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;
using devDept.Geometry;
using iTextSharp.text.pdf;
using Xunit;
using BaseMountedDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;
using RectangularSlabDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;
using ShearDowelsDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels;
using SoffitOfDeckMemberDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember;
using StarterBarDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar;

namespace Program.Tests
{
    /// <summary>
    /// The design report of each module as PrintDesignReport makes it: the module's report class bound through an
    /// ObjectDataSource to the calculated design (its result message for PIR), exported to PDF, the PDF's text read back.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Returns every shown string followed by a newline, including the last, so a value at the
        /// end of the document still matches a pattern ending in "\n". Only literal strings
        /// directly followed by Tj are collected, and backslash escapes are reduced to the escaped
        /// character.
        /// </summary>
        internal static string PdfText(XtraReport report, object design)
        {
            // Whatever object is passed as design is what the report's bindings read: the PIR
            // reports get the result message, the other modules get the business object itself.
            report.DataSource = new ObjectDataSource { Constructor = new ObjectConstructorInfo(), DataSource = design };
            // A new GUID name for each export keeps repeated or parallel runs from sharing one
            // temporary file.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            // Exports with the report's own PDF export options, so the text matches what
            // PrintDesignReport would produce.
            report.ExportToPdf(path, report.ExportOptions.Pdf);
            var reader = new PdfReader(path);
            // The texts the pages show, one line per shown string (the operands of Tj in each page's content).
            string text = string.Join("\n", Enumerable.Range(1, reader.NumberOfPages)
                .SelectMany(page => Regex.Matches(Encoding.GetEncoding(1252).GetString(reader.GetPageContent(page)), @"\(((?:\\.|[^\\)])*)\)\s*Tj").Cast<Match>())
                .Select(shown => Regex.Replace(shown.Groups[1].Value, @"\\(.)", "$1"))) + "\n";
            // The reader is closed before the file is deleted, so each call leaves no temporary
            // file behind.
            reader.Close();
            File.Delete(path);
            return text;
        }

        [Fact]
        public void StarterBarsReportShowsTheDevelopmentLengthOfTheCalculatedDesign()
        {
            // Set by the messenger handler registered below, so it holds the message published
            // during the calculation.
            PIRResultMessage result = null;
            // Repeats the PirTests constructor setup: shipped lookups, imperial units, ACI 318-14.
            DataAccessTests.UseShippedLookups();
            Globals.Default.CurrentDesignUnit = (int)enum_DesignUnit.IMPERIAL;
            Globals.Default.SelectedDesignMethod = new DesignMethod { Value = DesignMethod.ACI_318_14 };
            // Unlike PirTests, this test also sets the global preset, as the start screen would
            // before the report is made.
            Globals.Default.SelectedDesignPreset = DesignPresets.StarterBars;
            Messenger.Default.Register<PIRResultMessage>("PIR_ResultContainerViewModel", message => result = message);
            // Clearing Instance makes the next read build a fresh design, so no values from an
            // earlier test remain in the business object.
            StarterBarDesign.Instance = null;
            StarterBarBusinessObject design = StarterBarDesign.Instance._starterBarBusinessObject;
            // The name is checked in the PDF text, which shows that the report reads the design's
            // own fields.
            design.DesignName = "Wall W3 dowels";
            // The design summary copies the start screen's design method into the design.
            design.SelectedDesignMethod = new DesignMethod { Name = "ACI 318-14", Value = DesignMethod.ACI_318_14 };
            AnchorModel adhesive = LoadLookupValues.GetAnchorsForPIRAnchorSelector(AnchorTypes.All).Tables[0].ToObservableCollection<AnchorModel>()
                .Single(anchor => anchor.AnchorFamilyName == "BX Epoxy 500");
            InsertMaterial barMaterial = InsertMaterial.LoadAllInsertMaterialForPIR(adhesive).First();
            var bar = DALRONO.TORMEREX.BusinessLogic.Models.InsertSize.LoadAllInsertSize(barMaterial).Single(size => size.DisplayNominalDiameter == "#6");
            design.SelectedAnchor = adhesive;
            design.SelectedInsertMaterial = barMaterial;
            // The diameter is set before the insert size, the same order PirTests uses.
            design.PI_Diameter = bar.NominalDiameter;
            design.SelectedInsertSize = bar;
            design.SelectedMaterial = Material.GetMaterials().Single(material => material.Value == 1);
            design.LambdaA = 1.0;
            design.SelectedState = State.GetStates(true).First();
            design.SelectedDrillBitType = DrillBitType.GetDrillBitTypes().First();
            design.SelectedHoleCondition = HoleCondition.GetHoleConditions(DesignMethod.ACI_318_14).First();
            design.SelectedLoadCondition = new LoadCondition().GetLookups().First();
            design.Base_Material_Strength = 2500;
            design.PI_Psi_T = LocationFactor.GetLocationFactors().First().Value ?? default;
            design.Thickness = 30;
            design.EndCover = 2;
            design.PI_Edge_Distance = 2;
            design.PI_Spacing = 6;
            // CanCalculate has to be on before the load-direction setter below, because that
            // setter starts the calculation.
            design.CanCalculate = true;
            // tension: ld = 0.075·0.75·1200·0.8/2.5 = 21.6 -> 22 (PirTests)
            design.SelectedDesignClass1 = new DesignClass1().GetLookups().Single(direction => direction.Value == 1);
            // Unregistered as soon as the calculation has published its result, so this handler
            // cannot catch messages from later tests.
            Messenger.Default.Unregister("PIR_ResultContainerViewModel");

            // The report is bound to the result message the design holds, not to the business
            // object.
            string text = PdfText(new StarterBarsXtraReport(), design.PirResultMessage);

            // Assert.Same shows that the message the design keeps is the exact object published to
            // the result panel's key.
            Assert.Same(result, design.PirResultMessage);
            Assert.Contains("Wall W3 dowels", text);
            // The length of 22 appears three times, each under its own label, so each label is
            // checked together with its value.
            Assert.Contains("Development length ld (in.)\n22\n", text);
            Assert.Contains("Development length\n22\n", text);
            Assert.Contains("Drilling length\n22\n", text);
        }

        [Fact]
        public void ShearDowelsReportShowsTheEdgeDistanceOfTheCalculatedDesign()
        {
            // Running the PirTests case inside using lets its Dispose unregister the messenger
            // keys. Its constructor also sets up the lookups, units and design method this report
            // needs.
            using (var pir = new PirTests())
            {
                // edge distance 3
                pir.ShearDowelsDevelopTheBarOverTheCloserSpacing(false, 0, 0, 40, 36, false);
            }

            // Read after the using block from the ShearDowels singleton, which still holds the
            // business object that test calculated.
            string text = PdfText(new ShearDowelsXtraReport(), ShearDowelsDesign.Instance._shearDowelsBusinessObject.PirResultMessage);

            // The case above sets the edge distance to 3, and the report prints it without
            // decimals.
            Assert.Contains("Edge distance (in.)\n3\n", text);
        }

        [Fact]
        public void SlabReportShowsTheGoverningInteractionOfTheCalculatedDesign()
        {
            // Any CbpTests cleanup runs at the end of the block. The calculated slab stays in the
            // RectangularSlab singleton.
            using (var cbp = new CbpTests())
            {
                cbp.FourAnchorPlateUnderTensionAndShearTowardAnEdgeTakesBreakoutAndInteractionFromTheEngine();
            }
            // The name is set after the calculation. The report reads it from the same object, so
            // it still appears.
            RectangularSlabBusinessObject design = RectangularSlabDesign.Instance._rectangularSlabBusinessObject;
            design.DesignName = "Canopy post base";

            string text = PdfText(new CBPRectangularSlabXtraReport(), design);

            Assert.Contains("Canopy post base", text);
            // The interaction value from that test's calculation, as the report prints it to three
            // decimal places.
            Assert.Contains("Interaction N/phiNn + V/phiVn\n0.713\n", text);
        }

        [Fact]
        public void SoffitOfDeckReportShowsThePulloutThatGovernsTheCalculatedDesign()
        {
            // Leaves the calculated soffit-of-deck design in its singleton for the report below.
            using (var sodm = new SodmTests())
            {
                sodm.WedgeAnchorInTheUpperFluteGivesTheCapacitiesOfTheEngineFormulas();
            }
            SoffitOfDeckMemberBusinessObject design = SoffitOfDeckMemberDesign.Instance._soffitOfDeckMemberBusinessObject;
            design.DesignName = "Sprinkler hanger";

            string text = PdfText(new SoffitOfDeckMemberXtraReport(), design);

            Assert.Contains("Sprinkler hanger", text);
            // The pullout value and tension utilization come from that test's calculation, printed
            // as the report rounds them.
            Assert.Contains("Pullout strength phiNp,deck\n624\n", text);
            Assert.Contains("Tension utilization N/phiNn\n0.641\n", text);
        }

        /// <summary>
        /// A 1/2" wedge pair on a 12 in square plate under a 48 x 36 x 60 in unit in wind, filled as the base-mounted
        /// view models fill it and calculated by the weight setter.
        /// </summary>
        [Fact]
        public void BaseMountedReportShowsTheGoverningInteractionOfTheCalculatedDesign()
        {
            // The shipped lookups must be loaded before OpenAsStartScreen and the lookup queries
            // below.
            DataAccessTests.UseShippedLookups();
            // The start screen opens a new design, which sets the preset, unit, design type and base material; it is filled afresh.
            ShellTests.OpenAsStartScreen("DefaultValuesforBaseMounted", 1, DesignMethod.ACI_318_14);
            // Short name for the design method that every lookup call in this test receives.
            int dm = DesignMethod.ACI_318_14;
            BaseMountedDesign.Instance = null;
            BaseMountedBusinessObject design = BaseMountedDesign.Instance._baseMountedBusinessObject;
            design.DesignName = "Rooftop unit RTU-2";
            // The method list is taken for the RectangularSlab preset, and its entry with value 1
            // is used both to filter anchors and as the design's method.
            Method hammerDrill = Method.GetMethods(DesignPresets.RectangularSlab).First(m => m.Value == 1);
            // The anchor query reads Globals.DesignType and BaseMaterialId, which
            // OpenAsStartScreen has just set.
            AnchorFamily wedge = LoadLookupValues.GetAnchorsForCBP(AnchorTypes.MechanicalAnchors, hammerDrill.Value, dm, (int)Globals.Default.DesignType, Globals.Default.BaseMaterialId)
                .Tables[0].ToObservableCollection<AnchorFamily>().First(a => a.AnchorFamilyName == "BX Wedge");
            AnchorMaterial material = LoadLookupValues.GetAnchorMaterialsForSelectedAnchorCBP(wedge.AnchorFamilyID, wedge.AnchorGroupId, wedge.AnchorTypeID, (int)Globals.Default.DesignType, dm)
                .Tables[0].ToObservableCollection<AnchorMaterial>().First();
            AnchorSize size = LoadLookupValues.GetAnchorsizesForSelectedAnchorCBP(wedge.AnchorFamilyID, wedge.AnchorGroupId, wedge.AnchorTypeID, material.MaterialID, (int)Globals.Default.DesignType, dm, Globals.Default.BaseMaterialId)
                .Tables[0].ToObservableCollection<AnchorSize>().First(s => s.AnchorDisplaySize == "1/2\"");
            // Ordering by nominal embedment and taking the first picks the shallowest embedment
            // listed for the 1/2" size.
            AnchorSizeAdditionalPropertiesForMechanicalAnchors embedment = LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchors(wedge.AnchorFamilyID, wedge.AnchorGroupId,
                    wedge.AnchorTypeID, material.MaterialID, size.AnchorDisplaySize, 1, 1, (int)Globals.Default.DesignType, Globals.Default.BaseMaterialId, "")
                .Tables[0].ToObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>().OrderBy(row => row.EmbedmentNominal).First();
            design.SelectedAnchor = wedge;
            design.SelectedAnchorMaterial = material;
            design.SelectedAnchorSize = size;
            // The embedment row is attached to the size and also copied into the design's own
            // embedment and minimum fields on the following lines.
            size.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = embedment;
            design.SelectedHnom = new Hnom { Value = embedment.EmbedmentNominal };
            design.Hef = embedment.EmbedmentEffective;
            design.Hmin = embedment.Hmin;
            design.A_Cmin = embedment.Cmin;
            design.A_Smin = embedment.SminC;
            // Unless a value is given explicitly, each selection below takes the first entry its
            // lookup returns.
            design.BaseMaterialThickness = 12;
            design.SelectedBaseMaterialType = BaseMaterialType.GetTypes().First();
            design.BaseMaterialStrength = 4000;
            design.SelectedState = State.GetStates(false).First();
            design.SelectedEdge = Edge.GetEdges(dm).First();
            design.SelectedSpacingTension = SpacingTension.GetSpacingTensions(dm).First();
            design.SelectedSpacingShear = SpacingShear.GetSpacingShears(dm).First();
            design.SelectedTemperatureRange = TemperatureRange.GetTemperatureRanges().First();
            design.SelectedMethod = hammerDrill;
            design.SelectedDirection = Direction.GetDirections().First();
            design.SelectedHoleCondition = HoleCondition.GetHoleConditions(dm).First();
            design.IsAnchorTension = design.IsAnchorShear = true;
            design.SelectedPlateShape = PlateShape.GetPlateShapesForBME().First(p => p.Value == 2);
            design.BasePlateThickness = 0.75;
            design.SelectedStandoffType = StandoffType.GetStandoffTypes().First(s => s.Value == 1);
            design.SelectedPatternType = PatternType.GetPatternTypes().First(p => p.Value == 20);
            // All four plate edges are given as the text "∞".
            design.EdgeCxMinus = design.EdgeCxPlus = design.EdgeCyMinus = design.EdgeCyPlus = "∞";
            design.SelectedEquipmentShape = GetEquipmentShape.GetEquipmentShapes().First(s => s.Value == 1);
            design.EquipmentLength = 48;
            design.EquipmentWidth = 36;
            design.EquipmentHeight = 60;
            design.CGz = 30;
            // Corners at ±6 give the 12 in square plate, and the two anchors at (0, ±3) are 6 in
            // apart on its centre line.
            design.PlateAndAnchorData = new _2DLayoutData();
            design.PlateAndAnchorData.plateData.listPlateCoordiantes = new List<Point3D> { new Point3D(-6, -6, 0), new Point3D(6, -6, 0), new Point3D(6, 6, 0), new Point3D(-6, 6, 0) };
            design.PlateAndAnchorData.holeData.listAnchorPoints = new List<AnchorPoint> { new AnchorPoint(0, -3), new AnchorPoint(0, 3) };
            // The same layout object is placed in Globals as well, so the design and the shared
            // state refer to one layout.
            Globals.Default.PlateAndAnchorData = design.PlateAndAnchorData;
            design.SelectedLoadcombination = LoadCombination.GetLoadCombinations(dm).First();
            design.SelectedLoadState = LoadState.GetLoadStates().First(s => s.Value == 1);
            design.SelectedSeismicConditionN = SeismicConditionN.GetSeismicConditionsN(dm).First();
            design.SelectedSeismicConditionV = SeismicConditionV.GetSeismicConditionsV(dm).First();
            design.SelectedBaseCondition = BaseCondition.GetBaseConditions().First();
            // With exposure C, 115 wind speed and wind loading on, the wizard has a wind case to
            // calculate.
            design.BMELoadWizard.Wind_Exposure = GetWindExposure.GetWindExposures().First(e => e.Name == "C");
            design.BMELoadWizard.EQ_Surface = GetSurfaceTypes.LoadSurfaceTypes().First();
            design.BMELoadWizard.T_Type = GetTType.LoadTTypes().First();
            design.BMELoadWizard.Wind_Velocity = 115;
            design.BMELoadWizard.EQ_Wind_Loading = true;
            design.BMELoadWizard.Angle_Increment = 15;
            // Both flags are set before the weight, because the weight setter starts the
            // calculation.
            design.CanCalculate = true;
            design.IsDataPopulationComplete = true;
            design.EquipmentWeight = 200;

            string text = PdfText(new BaseMountedXtraReport(), design);

            Assert.Contains("Rooftop unit RTU-2", text);
            // the interaction section's result, (N/phiNn + V/phiVn) / 1.2, to three places
            Assert.Contains("Interaction of Tension and Shear Loads", text);
            // The expected text is built from the design's own result, formatted like the report,
            // so the test checks the printing and not a fixed number.
            Assert.Contains("Results\n" + design.CalculationResult.DCR_Interaction.ToString("0.000") + "\n", text);
        }

        /// <summary>
        /// A new base-mounted design keeps the wizard's defaults, wind and seismic off: the anchor is chosen but no
        /// result is made. Its report still prints.
        /// </summary>
        [Fact]
        public void BaseMountedReportOfADesignWithoutAResultPrints()
        {
            BaseMountedBusinessObject design;
            using (new BmeTests())
            {
                // Design(false, false, false) leaves wind and seismic off, and a weight of 2000 is
                // set inside the BmeTests scope.
                design = BmeTests.Design(false, false, false);
                design.EquipmentWeight = 2000;
            }
            design.DesignName = "Pump skid P-4";
            // No result exists, so the report below has to print from inputs alone.
            Assert.Null(design.CalculationResult);

            string text = PdfText(new BaseMountedXtraReport(), design);

            Assert.Contains("Pump skid P-4", text);
        }

        /// <summary>
        /// A design printed with its wind result, then recalculated with wind off, which gives no result: the warnings
        /// built for the next report are not those of the earlier result.
        /// </summary>
        [Fact]
        public void BaseMountedWarningsOfARecalculationWithoutAResultAreNotTheEarlierOnes()
        {
            BaseMountedBusinessObject design;
            using (new BmeTests())
            {
                // The first design has wind on, so setting the weight produces a result and the
                // warnings built from it are not empty.
                design = BmeTests.Design(true, false, false);
                design.EquipmentWeight = 200;
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.WarningsandRemarksforReport.WarningsandRemarksforBME(design);
                Assert.NotEmpty(design.WarningsandRemarksforReport);
                design.BMELoadWizard.EQ_Wind_Loading = false;
                // Turning wind off and then setting a new weight recalculates, and this time there
                // is no result.
                design.EquipmentWeight = 300;
            }
            Assert.Null(design.CalculationResult);

            // Rebuilding the warnings without a result must replace the earlier list rather than
            // keep it.
            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common.WarningsandRemarksforReport.WarningsandRemarksforBME(design);

            Assert.Empty(design.WarningsandRemarksforReport);
        }
    }
}
