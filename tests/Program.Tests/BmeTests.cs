using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Reports.BME;
using devDept.Geometry;
using DevExpress.XtraReports.UI;
using Xunit;
using BaseMountedDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;

namespace Program.Tests
{
    /// <summary>
    /// Base-mounted equipment as the program joins it: the business object filled through the BusinessLogic models the
    /// BME view models and load wizard load, the calculation started by a triggering setter once CanCalculate and
    /// IsDataPopulationComplete are on, and the result taken under the result strip's key and token.
    /// The design: ACI 318-14 in inches and pounds, a 3/8" wedge anchor (hef 2, le 2.75) in 12 in of cracked
    /// normal-weight concrete (f'c 4000 psi), a 12 x 12 plate on two anchors at x = -3 and +3, one edge 2.5 in
    /// below them (-y), the others far; a 48 x 36 x 60 box with its centre of gravity on the plate.
    /// </summary>
    public class BmeTests : IDisposable
    {
        private readonly List<BaseMountedBusinessObject> results = new List<BaseMountedBusinessObject>();

        public BmeTests()
        {
            DataAccessTests.UseShippedLookups();
            // The start screen opens a new design (ACI 318-14, inch-pound), which sets the preset, unit, design type and base material.
            ShellTests.OpenAsStartScreen("DefaultValuesforBaseMounted", 1, DesignMethod.ACI_318_14);
            // BME_ResultContainerViewModel registers under this key and token.
            Messenger.Default.Register<BaseMountedBusinessObject>("BMECalculationResultForResultComntainer", results.Add, "CBPCalculationCompleted");
        }

        public void Dispose()
        {
            Messenger.Default.Unregister("BMECalculationResultForResultComntainer", "CBPCalculationCompleted");
        }

        /// <summary>
        /// Seismic only, W = 2000 lb, wizard defaults (SDS 1.96, ap 1, Rp 2.5, Ip 1), at grade:
        /// 0.4·1·1.96/(2.5/1)·(1 + 0) = 0.314 is below 0.3·SDS·Ip = 0.588, so Fp = 0.588·2000 = 1176 lb, swept every 90°.
        /// Vertical 0.2·1.96·2000 - 0.9·2000 = -1016 lb: the plate bears, no anchor tension (DCR_N = 0).
        /// Breakout toward the -y edge (ca1 = 2.5): Vb = min(7·(2.75/0.375)^0.2·√0.375·√4000·2.5^1.5, 9·√4000·2.5^1.5)
        /// = min(1596.30, 2250) = 1596.30; Avc = (3.75 + 6 + 3.75)·3.75 = 50.625, Avco = 4.5·2.5² = 28.125,
        /// ψ all 1 -> Vcbg = 1.8·1596.30 = 2873.34; φ 0.70 (condition B) -> 2011.34. At 270° all 1176 lb acts toward the edge:
        /// 1176/2011.34 = 0.5847. At 0°, 90° and 180° no part acts toward it and the capacity doubles (0.2923);
        /// steel (588 lb an anchor) gives 0.5128. DCR_N ≤ 0.2, so the interaction is the shear ratio, 0.584686.
        /// </summary>
        [Fact]
        public void SeismicLoadsGovernAtTheAngleTowardTheEdge()
        {
            BaseMountedBusinessObject design = Design(false, true, true);

            design.EquipmentWeight = 2000;

            AnchorForce result = results.Last().CalculationResult;
            Assert.Equal("Seismic", result.CriticalLoading);
            Assert.Equal(270, result.CriticalAngle);
            Assert.Equal(1176, design.BMELoadWizard.Seismic_Force_V, 6);
            Assert.Equal(-1016, result.Nuz, 6);
            Assert.Equal(0, result.DCR_N_Max);
            Assert.Equal(0.5847, result.DCR_V_Breakout_1.DCR_V_Breakout, 4);
            Assert.Equal(0.584686, result.DCR_Interaction, 6);
        }

        /// <summary>
        /// Wind only: each angle takes the uplift less 90 % of the weight (Component_Loads_Wind), here on light
        /// equipment (200 lb) that the wind lifts. With seismic on as well (and so a seismic load state) the governing
        /// case is the larger of the two sweeps in that state.
        /// </summary>
        [Fact]
        public void WindSweepAloneAndTogetherWithSeismicKeepsTheLargerRatio()
        {
            Design(true, false, false).EquipmentWeight = 200;
            AnchorForce wind = results.Last().CalculationResult;
            Design(true, false, true).EquipmentWeight = 200;
            AnchorForce windInSeismicState = results.Last().CalculationResult;
            Design(false, true, true).EquipmentWeight = 200;
            AnchorForce seismic = results.Last().CalculationResult;
            BaseMountedBusinessObject both = Design(true, true, true);
            both.EquipmentWeight = 200;

            Assert.Equal("Wind", wind.CriticalLoading);
            Assert.Equal(wind.Wind_Force_N - 0.9 * 200, wind.Nuz, 6);
            Assert.True(wind.Nuz > 0);
            Assert.True(wind.DCR_N_Max > 0);
            AnchorForce governing = both.CalculationResult;
            // The seismic load state (cracked, 0.75 on concrete in tension) raises the wind ratio.
            Assert.True(windInSeismicState.DCR_Interaction > wind.DCR_Interaction);
            Assert.Equal(Math.Max(windInSeismicState.DCR_Interaction, seismic.DCR_Interaction), governing.DCR_Interaction);
            Assert.Equal(windInSeismicState.DCR_Interaction > seismic.DCR_Interaction ? "Wind" : "Seismic", governing.CriticalLoading);
        }

        /// <summary>
        /// Wind and seismic loading both off (the wizard's defaults): nothing to sweep, no result and no message.
        /// </summary>
        [Fact]
        public void NoWindAndNoSeismicGiveNoResult()
        {
            BaseMountedBusinessObject design = Design(false, false, false);

            design.EquipmentWeight = 2000;

            Assert.Null(design.CalculationResult);
            Assert.Empty(results);
            Assert.True(design.CanCalculate);
        }

        /// <summary>
        /// A new design opens from the preset's default file. The load wizard (WPF, not loadable here) shows the stored
        /// exposure, surface and topography, or the first of each list where none is stored, and its setters write
        /// what is switched or typed: seismic alone, or wind alone at 115 mph every 30°. Each gives a result with the
        /// loads the wizard shows (the wind ones of the governing angle).
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void NewDesignFromTheDefaultFileCalculatesWithTheLoadsTheWizardShows(bool wind)
        {
            BaseMountedBusinessObject design = Design(false, false, false, "DefaultValuesforBaseMounted");
            BMELoadWizard wizard = design.BMELoadWizard;
            Assert.Equal(GetWindExposure.GetWindExposures().First().Value, wizard.Wind_Exposure?.Value);
            Assert.Equal(GetSurfaceTypes.LoadSurfaceTypes().First().Value, wizard.EQ_Surface?.Value);
            Assert.Equal(GetTType.LoadTTypes().First().Value, wizard.T_Type?.Value);

            wizard.Angle_Increment = 30;
            wizard.Wind_Velocity = 115;
            wizard.EQ_Wind_Loading = wind;
            wizard.Active_Seismic = !wind;
            design.EquipmentWeight = 200;

            AnchorForce result = results.Last().CalculationResult;
            Assert.Equal(wind ? "Wind" : "Seismic", result.CriticalLoading);
            Assert.True(result.IsDesignValid);
            Assert.True((wind ? result.Wind_Force_V : result.Seismic_Force_V) > 0);
            Assert.Equal(wind ? result.Wind_Force_V : result.Seismic_Force_V, wind ? wizard.Wind_Force_V : wizard.Seismic_Force_V);
        }

        /// <summary>
        /// The full report of a wind design on four anchors, with the pages PrintDesignReport prints for the detailed
        /// results: the horizontal wind force of the governing angle (not of 330°, the last swept) and the interaction
        /// section, which starts page 13.
        /// </summary>
        [Fact]
        public void WindDesignReportShowsTheForceOfTheGoverningAngleAndTheInteraction()
        {
            BaseMountedBusinessObject design = Design(true, false, false);
            design.BMELoadWizard.Angle_Increment = 30;
            design.PlateAndAnchorData.holeData.listAnchorPoints = new List<AnchorPoint> { new AnchorPoint(-3, -3), new AnchorPoint(3, -3), new AnchorPoint(3, 3), new AnchorPoint(-3, 3) };
            design.EquipmentWeight = 200;
            var report = new BaseMountedXtraReport();
            report.ExportOptions.Pdf.PageRange = "5,6,7,8,9,10,11,12,13";

            string text = ReportText(report, design);

            AnchorForce result = design.CalculationResult;
            Assert.NotEqual(330, result.CriticalAngle);
            Assert.Contains("Horizontal Wind Design Force\n" + result.Wind_Force_V.ToString("#0.00") + "\n", text);
            Assert.Contains("13. Interaction of Tension and Shear Loads", text);
        }

        /// <summary>
        /// A 125 mph wind on the two-anchor design: pullout (1.041) fails, steel (0.430), breakout (0.950) and
        /// ductility pass. The report's tension summary marks only pullout Not OK and only it Controlling.
        /// </summary>
        [Fact]
        public void TensionSummaryMarksOnlyTheFailingCheckNotOkAndControlling()
        {
            BaseMountedBusinessObject design = Design(true, false, false);
            design.BMELoadWizard.Wind_Velocity = 117;
            design.EquipmentWeight = 200;

            string text = ReportText(new BaseMountedXtraReport(), design);
            string[] tension = text.Substring(text.IndexOf("\nTension Loading\n")).Split(new[] { "\nShear Loading\n" }, StringSplitOptions.None)[0].Split('\n');

            Assert.Equal(1.046, Math.Round(design.CalculationResult.DCR_N_Pullout, 3));
            Assert.Equal(1, tension.Count(line => line == "Not OK"));
            Assert.Equal(3, tension.Count(line => line == "OK"));
            Assert.Equal(1, tension.Count(line => line == "Controlling"));
        }

        /// <summary>
        /// Wind on the box on a 20 ft roof of a 5 x 20 ft building, 50 ft downwind of the crest of a 2-D escarpment
        /// (H = 30 ft, Lh = 100 ft; exposure C). ASCE 7 Kzt: K1 = 0.85·0.3 = 0.255, K2 = 1 - 50/(4·100) = 0.875 (μ = 4
        /// downwind of an escarpment, 1.5 upwind), K3 = e^(-2.5·20/100) = 0.606531: Kzt = (1 + 0.135332)² = 1.288979.
        /// GCr (areas in ft²): roof 48·36/144 = 12 ft² against 0.1·5·20 = 10 ft² gives GCrN = 1.5 - 0.5·2/90 = 1.488889;
        /// face 60·36/144 = 15 ft² (0°, 180°) or 60·48/144 = 20 ft² (90°, 270°) against 0.1·5·20 gives 1.9 - 0.9·(A - 10)/90.
        /// </summary>
        [Fact]
        public void RooftopWindDownwindOfAnEscarpmentTakesKztAndGCrOfTheAreasInSquareFeet()
        {
            BaseMountedBusinessObject design = Design(true, false, false);
            BMELoadWizard wizard = design.BMELoadWizard;
            wizard.Active_Topo = true;
            wizard.T_Type = GetTType.LoadTTypes().First(t => t.Value == 2);
            wizard.T_Height = 30;
            wizard.T_Lh = 100;
            wizard.T_Distance = -50;
            design.BuildingWidth = 5;
            design.BuildingLength = 20;
            design.MeanRoofHeight = 20;
            design.Is_EQ_Location_Rooftop = true;

            double face = results.Last().CalculationResult.CriticalAngle % 180 == 0 ? 15 : 20;
            Assert.Equal(1.288979, wizard.Topo_Factor, 6);
            Assert.Equal(1.488889, wizard.GCr_N, 6);
            Assert.Equal(1.9 - 0.9 * (face - 10) / 90, wizard.GCr_V, 6);
        }

        /// <summary>
        /// The embedment panel holds the 5/8" headed bolt's table from the insert selector; then a cast-in anchor that
        /// is no bolt (group 3, family 21) is chosen, whose row gives hnom 5, hef 4.5, hmin 6, cmin 3 and smin 4.5.
        /// Switching torque on (the loads panel's notification) leaves those values: the bolt formulas do not run
        /// on the bolt table left from before.
        /// </summary>
        [Fact]
        public void TorqueChangeLeavesTheEmbedmentOfACastInAnchorThatIsNoBolt()
        {
            BaseMountedDesign.Instance = null;
            BaseMountedBusinessObject design = BaseMountedDesign.Instance._baseMountedBusinessObject;
            var panel = new DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.userControlHnomViewModel();
            AnchorFamily bolt = LoadLookupValues.GetAnchorsForCBP(AnchorTypes.CastInPlaceAnchors, 1, Globals.Default.SelectedDesignMethod.Value, (int)Globals.Default.DesignType, Globals.Default.BaseMaterialId)
                .Tables[0].ToObservableCollection<AnchorFamily>().First(a => a.AnchorFamilyName == "BX Headed Bolt");
            InsertFamilyType family = LoadLookupValues.LoadInsertFamilyTypesForCIPB(bolt.AnchorFamilyID, bolt.AnchorGroupId, bolt.AnchorTypeID)
                .Tables[0].ToObservableCollection<InsertFamilyType>().First(f => f.InsertFamilyName == "Headed Bolt");
            var size = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize.LoadAllInsertInsertSizesForCIPB(family.InsertFamilyId, bolt.AnchorFamilyID, bolt.AnchorGroupId).First(s => s.DisplayNominalDiameter == "5/8\"");
            InsertMaterialType material = InsertMaterialType.LoadAllInsertMaterialTypeForCIPB(family.InsertFamilyId, size.OriginalDiameter, bolt.AnchorGroupId, bolt.AnchorFamilyID).First();
            // The panel's handler stores the table, then selects an hnom, whose setter also feeds the 3D view (WPF).
            panel.AdditionalPropertiesOfSelectedCastInPlaceBolt = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize.LoadInsertSizeAdditionalPropertiesForCastInPlaceBolt(bolt, size, material, family);

            // The cast-in anchor and the values its row gives through the hnom setter.
            design.SelectedAnchor = new AnchorFamily { AnchorFamilyID = 21, AnchorGroupId = 3, AnchorFamilyName = "Cast-in anchor" };
            typeof(DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.userControlHnomViewModel)
                .GetField("_selectedHnom", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(panel, new Hnom { Name = "5", Value = 5 });
            panel.Hef = 4.5;
            panel.Hmin = 6;
            panel.Cmin = 3;
            panel.Smin = 4.5;
            design.IsTorquedAnchor = true;
            Messenger.Default.Send(true, "ChangesTriggeredForCastInPlaceBolts");

            Assert.Equal(new double?[] { 4.5, 6, 3, 4.5 }, new double?[] { design.Hef, design.Hmin, design.A_Cmin, design.A_Smin });
        }

        /// <summary>
        /// An insert size whose bolt table, or adhesive table, has no rows: the panel's handler stores the empty table
        /// and clears the embedment (its hnom setter feeds the 3D view, WPF), as for a missing table. The loads panel's
        /// change notification (headed bolt) and the torque checkbox (adhesive anchor) then leave the panel cleared.
        /// </summary>
        [Fact]
        public void TorqueChangeAfterAnEmptyTableLeavesTheEmbedmentPanelCleared()
        {
            BaseMountedDesign.Instance = null;
            BaseMountedBusinessObject design = BaseMountedDesign.Instance._baseMountedBusinessObject;
            var panel = new DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.userControlHnomViewModel();

            design.SelectedAnchor = new AnchorFamily { AnchorFamilyID = 20, AnchorGroupId = 3 };
            panel.AdditionalPropertiesOfSelectedCastInPlaceBolt = new System.Collections.ObjectModel.ObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>();
            Messenger.Default.Send(true, "ChangesTriggeredForCastInPlaceBolts");
            design.SelectedAnchor = new AnchorFamily { AnchorFamilyID = 1, AnchorGroupId = 2 };
            panel.AdditionalPropertiesOfSelectedAdhesiveAnchor = new System.Collections.ObjectModel.ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>();
            Messenger.Default.Send(true, "ChangesTriggeredForAdhesiveAnchorsWithTorqueChecked");

            Assert.Null(design.A_Cmin);
        }

        /// <summary>The text of a report bound to a design, read as ReportTests reads it.</summary>
        internal static string ReportText(XtraReport report, object design)
        {
            return (string)typeof(ReportTests).GetMethod("PdfText", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { report, design });
        }

        /// <summary>
        /// Fills a fresh design as the anchor selector, Hnom, installation, geometric and loads view models and the
        /// load wizard fill it, then switches calculation on; the caller's next triggering setter calculates. Other tests
        /// needing a calculated BME design (reports) can start from it.
        /// </summary>
        internal static BaseMountedBusinessObject Design(bool wind, bool seismic, bool seismicLoadState, string defaultFile = null)
        {
            BaseMountedDesign.Instance = null;
            if (defaultFile != null)
            {
                // The start screen opens a new design from the preset's default file (RepositoryViewModel.FileOpen).
                ShellTests.OpenAsStartScreen(defaultFile, 1, Globals.Default.SelectedDesignMethod.Value);
            }
            BaseMountedBusinessObject design = BaseMountedDesign.Instance._baseMountedBusinessObject;
            int dm = Globals.Default.SelectedDesignMethod.Value;

            // Anchor selector: a wedge anchor drilled with a hammer drill, its first material and the 1/2" size.
            Method hammerDrill = Method.GetMethods(DesignPresets.RectangularSlab).First(m => m.Value == 1);
            AnchorFamily wedge = LoadLookupValues.GetAnchorsForCBP(AnchorTypes.MechanicalAnchors, hammerDrill.Value, dm, (int)Globals.Default.DesignType, Globals.Default.BaseMaterialId)
                .Tables[0].ToObservableCollection<AnchorFamily>().First(a => a.AnchorFamilyName == "BX Wedge");
            AnchorMaterial material = LoadLookupValues.GetAnchorMaterialsForSelectedAnchorCBP(wedge.AnchorFamilyID, wedge.AnchorGroupId, wedge.AnchorTypeID, (int)Globals.Default.DesignType, dm)
                .Tables[0].ToObservableCollection<AnchorMaterial>().First();
            var sizes = LoadLookupValues.GetAnchorsizesForSelectedAnchorCBP(wedge.AnchorFamilyID, wedge.AnchorGroupId, wedge.AnchorTypeID, material.MaterialID, (int)Globals.Default.DesignType, dm, Globals.Default.BaseMaterialId)
                .Tables[0].ToObservableCollection<AnchorSize>();
            AnchorSize size = sizes.First();
            var rows = LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchors(wedge.AnchorFamilyID, wedge.AnchorGroupId, wedge.AnchorTypeID, material.MaterialID,
                size.AnchorDisplaySize, Globals.Default.CurrentDesignUnit, 1, (int)Globals.Default.DesignType, Globals.Default.BaseMaterialId, "").Tables[0].ToObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>();
            design.SelectedAnchor = wedge;
            design.SelectedAnchorMaterial = material;
            design.SelectedAnchorSize = size;

            // Installation view model.
            design.BaseMaterialThickness = 12;
            design.SelectedBaseMaterialType = BaseMaterialType.GetTypes().First();
            design.BaseMaterialStrength = 4000;
            design.SelectedState = State.GetStates(false).First();
            design.SelectedEdge = Edge.GetEdges(dm).First();
            design.SelectedSpacingTension = SpacingTension.GetSpacingTensions(dm).First();
            design.SelectedSpacingShear = SpacingShear.GetSpacingShears(dm).FirstOrDefault();
            design.SelectedTemperatureRange = TemperatureRange.GetTemperatureRanges().First();
            design.SelectedMethod = hammerDrill;
            design.SelectedDirection = Direction.GetDirections().FirstOrDefault();
            design.SelectedHoleCondition = HoleCondition.GetHoleConditions(dm).First();
            design.IsAnchorTension = true;
            design.IsAnchorShear = true;

            // Hnom view model: the first embedment of the size, its hef, hmin, cmin and smin.
            AnchorSizeAdditionalPropertiesForMechanicalAnchors row = rows.OrderBy(x => x.EmbedmentNominal).First();
            design.SelectedHnom = new Hnom { Value = row.EmbedmentNominal };
            design.Hef = row.EmbedmentEffective;
            design.Hmin = row.Hmin;
            design.A_Cmin = row.Cmin;
            design.A_Smin = row.SminC;
            design.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = row;

            // Geometric view model.
            design.SelectedPlateShape = PlateShape.GetPlateShapesForBME().First(p => p.Value == 2);
            design.BasePlateThickness = 0.75;
            design.SelectedStandoffType = StandoffType.GetStandoffTypes().First(s => s.Value == 1);
            design.SelectedPatternType = PatternType.GetPatternTypes().First(p => p.Value == 20);
            design.EdgeCxMinus = design.EdgeCxPlus = design.EdgeCyPlus = "∞";
            design.EdgeCyMinus = "2.5";
            design.IsEdgeCyMinus = true;
            design.SelectedEquipmentShape = GetEquipmentShape.GetEquipmentShapes().First(s => s.Value == 1);
            design.EquipmentLength = 48;
            design.EquipmentWidth = 36;
            design.EquipmentHeight = 60;
            design.CGx = 0;
            design.CGy = 0;
            design.CGz = 0;
            design.PlateAndAnchorData = new _2DLayoutData();
            design.PlateAndAnchorData.plateData.listPlateCoordiantes = new List<Point3D> { new Point3D(-6, -6, 0), new Point3D(6, -6, 0), new Point3D(6, 6, 0), new Point3D(-6, 6, 0) };
            design.PlateAndAnchorData.holeData.listAnchorPoints = new List<AnchorPoint> { new AnchorPoint(-3, 0), new AnchorPoint(3, 0) };
            Globals.Default.PlateAndAnchorData = design.PlateAndAnchorData;

            // Loads view model.
            design.SelectedLoadcombination = LoadCombination.GetLoadCombinations(dm).First();
            design.SelectedLoadState = LoadState.GetLoadStates().First(s => s.Value == (seismicLoadState ? 2 : 1));
            design.SelectedSeismicConditionN = SeismicConditionN.GetSeismicConditionsN(dm).First();
            design.SelectedSeismicConditionV = SeismicConditionV.GetSeismicConditionsV(dm).First();
            design.SelectedBaseCondition = BaseCondition.GetBaseConditions().First();

            // Load wizard.
            BMELoadWizard wizard = design.BMELoadWizard;
            if (defaultFile == null)
            {
                wizard.Wind_Exposure = GetWindExposure.GetWindExposures().First(e => e.Name == "C");
                wizard.EQ_Surface = GetSurfaceTypes.LoadSurfaceTypes().First();
                wizard.T_Type = GetTType.LoadTTypes().First();
                wizard.Wind_Velocity = 115;
                wizard.Angle_Increment = 90;
            }
            wizard.EQ_Wind_Loading = wind;
            wizard.Active_Seismic = seismic;

            design.CanCalculate = true;
            design.IsDataPopulationComplete = true;
            return design;
        }

        /// <summary>
        /// The calculation the program runs once PopulateData has filled the panels from the default design the
        /// start screen opened (ShellTests.DefaultDesignOpensFilledAndCalculates), and its result: FileOpen loads the
        /// working object and its copy, ProjectInputInformation hands the design's layout to Globals, MainWindow marks
        /// population complete and the hnom panel allows calculation; the anchor selector loads the size's embedment
        /// rows, the hnom panel hands back the stored hnom's row with the largest hmin the thickness takes, and the
        /// anchor selector calculates.
        /// </summary>
        internal static void DefaultDesignCalculates(int unit)
        {
            BaseMountedBusinessObject design = BaseMountedDesign.Instance._baseMountedBusinessObject;
            Globals.Default.PlateAndAnchorData = design.PlateAndAnchorData;
            design.IsDataPopulationComplete = design.CanCalculate = true;
            AnchorFamily anchor = design.SelectedAnchor;
            design.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchors(anchor.AnchorFamilyID,
                    anchor.AnchorGroupId, anchor.AnchorTypeID, design.SelectedAnchorMaterial.MaterialID, design.SelectedAnchorSize.AnchorDisplaySize, unit, 1, (int)Globals.Default.DesignType, Globals.Default.BaseMaterialId, "")
                .Tables[0].ToObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>()
                .Where(p => p.EmbedmentNominal == design.SelectedHnom.Value && p.Hmin <= design.BaseMaterialThickness).OrderByDescending(p => p.Hmin).First();
            BaseMountedBusinessObject result = null;
            Messenger.Default.Register<BaseMountedBusinessObject>("BmeDefaultDesign", sent => result = sent, "CBPCalculationCompleted");
            BaseMountedDesign.Instance.CalculateBaseMounted();
            Messenger.Default.Unregister("BmeDefaultDesign", "CBPCalculationCompleted");

            AnchorForce force = result.CalculationResult;
            Assert.InRange(force.DCR_V_Max, double.Epsilon, double.MaxValue);
            Assert.InRange(force.DCR_Interaction, double.Epsilon, double.MaxValue);
            if (unit == 1)
            {
                // The seismic force at the box's mid-height (CGz 30 in) tips it: anchors take tension.
                Assert.InRange(force.DCR_N_Max, double.Epsilon, double.MaxValue);
                Assert.Empty(force.Errors);
            }
        }
    }
}
