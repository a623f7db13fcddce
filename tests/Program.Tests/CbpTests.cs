using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Interface.Resources;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using devDept.Geometry;
using Xunit;
using InsertSize = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize;
using AdhesiveProperties = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSizeAdditionalPropertiesForAdhesiveAnchors;
using HnomPanel = DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor.Hnom.ViewModel.userControlHnomViewModel;

namespace Program.Tests
{
    public class CbpTests : IDisposable
    {
        private RectangularSlabBusinessObject result;
        private WarningsAndErrorsMessage warnings;

        public CbpTests()
        {
            DataAccessTests.UseShippedLookups();
            // The start screen's new slab design sets the preset, unit, method, design type and base material.
            ShellTests.OpenAsStartScreen("DefaultValuesforCBPRectangularSlab", (int)enum_DesignUnit.IMPERIAL, DesignMethod.ACI_318_14);
            // CBP_ResultContainerViewModel and WarningsandErrorsViewModel register under these keys.
            Messenger.Default.Register<RectangularSlabBusinessObject>("CBPCalculationResultForResultComntainer", design => result = design, MessengerTokens.CBPCalculationCompleted);
            Messenger.Default.Register<WarningsAndErrorsMessage>("OnWarningsAndErrorsReceivedJohn", message => warnings = message);
            RectangularSlab.Instance = null;
        }

        public void Dispose()
        {
            Messenger.Default.Unregister("CBPCalculationResultForResultComntainer", MessengerTokens.CBPCalculationCompleted);
            Messenger.Default.Unregister("OnWarningsAndErrorsReceivedJohn");
        }

        /// <summary>The anchor selector: family of the group, its first material and the size.</summary>
        private static AnchorSize Anchor(RectangularSlabBusinessObject design, AnchorTypes group, string family, string size)
        {
            int dm = Globals.Default.SelectedDesignMethod.Value;
            AnchorFamily anchor = LoadLookupValues.GetAnchorsForCBP(group, design.SelectedMethod.Value, dm, (int)Globals.Default.DesignType, Globals.Default.BaseMaterialId)
                .Tables[0].ToObservableCollection<AnchorFamily>().First(a => a.AnchorFamilyName == family);
            design.SelectedAnchor = anchor;
            if (anchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
            {
                // Bolts offer no anchor material or size: the insert selector chooses them.
                return null;
            }
            AnchorMaterial material = LoadLookupValues.GetAnchorMaterialsForSelectedAnchorCBP(anchor.AnchorFamilyID, anchor.AnchorGroupId, anchor.AnchorTypeID, (int)Globals.Default.DesignType, dm)
                .Tables[0].ToObservableCollection<AnchorMaterial>().First();
            AnchorSize anchorSize = LoadLookupValues.GetAnchorsizesForSelectedAnchorCBP(anchor.AnchorFamilyID, anchor.AnchorGroupId, anchor.AnchorTypeID, material.MaterialID, (int)Globals.Default.DesignType, dm, Globals.Default.BaseMaterialId)
                .Tables[0].ToObservableCollection<AnchorSize>().First(s => s.AnchorDisplaySize == size);
            design.SelectedAnchorMaterial = material;
            design.SelectedAnchorSize = anchorSize;
            return anchorSize;
        }

        /// <summary>A mechanical anchor with its embedment as the hnom view model derives hef, hmin, cmin and smin.</summary>
        private static void Mechanical(RectangularSlabBusinessObject design, string size, double hnom)
        {
            AnchorSize anchorSize = Anchor(design, AnchorTypes.MechanicalAnchors, "BX Wedge", size);
            anchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors = LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchors(design.SelectedAnchor.AnchorFamilyID,
                    design.SelectedAnchor.AnchorGroupId, design.SelectedAnchor.AnchorTypeID, design.SelectedAnchorMaterial.MaterialID, size, Globals.Default.CurrentDesignUnit, 1, (int)Globals.Default.DesignType, Globals.Default.BaseMaterialId, "")
                .Tables[0].ToObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>();
            var row = anchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.First(p => p.EmbedmentNominal == hnom);
            anchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = row;
            design.SelectedHnom = new Hnom { Name = hnom.ToString(), Value = hnom };
            design.Hef = row.EmbedmentEffective;
            design.Hmin = row.Hmin;
            design.A_Cmin = row.Cmin;
            design.A_Smin = row.SminC;
        }

        /// <summary>The insert selector and the hnom view model for an adhesive anchor or a cast-in bolt.</summary>
        private static void Insert(RectangularSlabBusinessObject design, string insertFamily, string diameter, double hnom)
        {
            AnchorSize anchorSize = design.SelectedAnchorSize;
            bool castIn = design.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace;
            InsertFamilyType family = (castIn
                    ? LoadLookupValues.LoadInsertFamilyTypesForCIPB(design.SelectedAnchor.AnchorFamilyID, design.SelectedAnchor.AnchorGroupId, design.SelectedAnchor.AnchorTypeID)
                    : LoadLookupValues.LoadInsertFamilyTypesForCBP(anchorSize.AnchorFamilyID, anchorSize.AnchorGroupId, anchorSize.AnchorTypeID, anchorSize.AnchorDisplaySize))
                .Tables[0].ToObservableCollection<InsertFamilyType>().First(f => f.InsertFamilyName == insertFamily);
            InsertSize size = (castIn
                    ? InsertSize.LoadAllInsertInsertSizesForCIPB(family.InsertFamilyId, design.SelectedAnchor.AnchorFamilyID, design.SelectedAnchor.AnchorGroupId)
                    : InsertSize.LoadAllInsertInsertSizesForCBP(family.InsertFamilyId, anchorSize.AnchorFamilyID, anchorSize, design.SelectedMethod.Value))
                .First(s => s.DisplayNominalDiameter == diameter);
            InsertMaterialType material = (castIn
                    ? InsertMaterialType.LoadAllInsertMaterialTypeForCIPB(family.InsertFamilyId, size.OriginalDiameter, design.SelectedAnchor.AnchorGroupId, design.SelectedAnchor.AnchorFamilyID)
                    : InsertMaterialType.LoadAllInsertMaterialTypeForCBP(family.InsertFamilyId, size.OriginalDiameter, anchorSize, design.SelectedMethod.Value, design.SelectedAnchorMaterial.SpecificationID))
                .First();
            design.SelectedInsertFamilyType = family;
            design.SelectedInsertSize = size;
            design.SelectedInsertMaterialType = material;
            design.SelectedHnom = new Hnom { Name = hnom.ToString(), Value = hnom };
            if (castIn)
            {
                size.InsertSizeAdditionalPropertiesForCastInPlaceBolts = InsertSize.LoadInsertSizeAdditionalPropertiesForCastInPlaceBolt(design.SelectedAnchor, size, material, family);
                var bolt = size.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0];
                size.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = bolt;
                design.Hef = Math.Round(hnom - bolt.DistanceH, 3);
                design.A_Cmin = design.CoverEdge + 0.5 * bolt.DistanceC;
                design.A_Smin = 4.0 * bolt.NominalDiameter;
                design.Hmin = hnom + design.CoverBase;
            }
            else
            {
                size.InsertSizeAdditionalPropertiesForAdhesiveAnchors = InsertSize.LoadInsertSizeAdditionalPropertiesForAdhesiveAnchors(anchorSize, size, material, family,
                    Convert.ToInt32(design.SelectedHoleCondition.Value), design.SelectedMethod.Value);
                AdhesiveProperties bond = size.InsertSizeAdditionalPropertiesForAdhesiveAnchors.First(p => p.HoleConditionID == Convert.ToInt32(design.SelectedHoleCondition.Value));
                size.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors = bond;
                design.Hef = hnom;
                design.A_Cmin = bond.EdgeMin;
                design.A_Smin = bond.SpacingMin;
                design.Hmin = DALRONO.TORMEREX.DataAccess.Helper.Utility.Calc_Hmins_ADH(bond.DrillBitID, hnom, size.NominalDiameter);
            }
        }

        /// <summary>
        /// The installation, geometric and actions view models: normal-weight cracked concrete of 4000 psi,
        /// hammer-drilled dry holes, no supplementary reinforcement, the slab with the x- edge at
        /// <paramref name="edge"/> and the others open, a 10 in square plate (or none), ACI strength design, non-seismic.
        /// </summary>
        private static RectangularSlabBusinessObject Slab(double thickness, string edge, bool plate, params AnchorPoint[] anchors)
        {
            RectangularSlabBusinessObject design = RectangularSlab.Instance._rectangularSlabBusinessObject;
            int dm = Globals.Default.SelectedDesignMethod.Value;
            design.SelectedBaseMaterialType = BaseMaterialType.GetTypes().First();
            design.BaseMaterialStrength = 4000;
            design.SelectedState = State.GetStates(false).First(s => s.Value == ((int)BaseMaterialState.Cracked).ToString());
            design.SelectedEdge = Edge.GetEdges(dm).First(e => e.Value == 1);
            design.SelectedSpacingTension = SpacingTension.GetSpacingTensions(dm).First(s => s.Value == 1);
            design.SelectedSpacingShear = SpacingShear.GetSpacingShears(dm).First(s => s.Value == 1);
            TemperatureRange range = TemperatureRange.GetTemperatureRanges().First();
            design.SelectedTemperatureRange = range;
            design.ShortTerm = range.ShortTermName;
            design.LongTerm = range.LongTermName;
            design.SelectedMethod = Method.GetMethods(DesignPresets.RectangularSlab).First(m => m.Value == 1);
            design.SelectedDirection = Direction.GetDirections().First();
            design.SelectedHoleCondition = HoleCondition.GetHoleConditions(dm).First(h => h.Value == "1");

            design.SelectedType = BaseMaterialForm.GetBaseMaterialForms().First();
            design.BaseMaterialThickness = thickness;
            design.EdgeCxMinus = edge;
            design.IsEdgeCxMinus = true;
            design.EdgeCxPlus = design.EdgeCyMinus = design.EdgeCyPlus = "";
            design.SelectedPlateShape = PlateShape.GetPlateShapes().First(p => p.Value == (int)(plate ? PlateShapes.Rectangular : PlateShapes.NoPlate));
            design.SelectedStandoffType = StandoffType.GetStandoffTypes().First(s => s.Value == 1);
            design.BasePlateThickness = 0.5;
            design.Strength = 36000;

            design.SelectedLoadcombination = LoadCombination.GetLoadCombinations(dm).First(c => c.Value == 1);
            design.SelectedLoadState = LoadState.GetLoadStates().First(s => s.Value == (int)LoadStates.Cracked);
            design.SelectedSeismicConditionN = SeismicConditionN.GetSeismicConditionsN(dm).First(c => c.Value == 10); // as the loads panel preselects for ACI 318-14
            design.SelectedSeismicConditionV = SeismicConditionV.GetSeismicConditionsV(dm).First(c => c.Value == 8);
            design.SelectedBaseCondition = BaseCondition.GetBaseConditions().First();
            design.CoverBase = design.SelectedBaseCondition.CoverBase;
            design.CoverEdge = design.SelectedBaseCondition.CoverEdge;

            // The plate and hole editors: plate corners and anchor points as OnSave hands them on.
            var layout = new _2DLayoutData();
            if (plate)
            {
                layout.plateData.SetPlateCoordinates(new List<Point3D> { new Point3D(-5, -5, 0), new Point3D(5, -5, 0), new Point3D(5, 5, 0), new Point3D(-5, 5, 0) });
            }
            layout.holeData.listAnchorPoints = anchors.ToList();
            Globals.Default.PlateAndAnchorData = layout;
            design.PlateAndAnchorData = layout;
            return design;
        }

        /// <summary>MainWindow ends the population; then the load setters calculate, as the actions view model sets them.</summary>
        private AnchorForce Calculate(RectangularSlabBusinessObject design, double tension, double shearX)
        {
            design.IsDataPopulationComplete = true;
            design.CanCalculate = true;
            design.ForceZAxis = tension;
            design.ForceXAxis = shearX;
            Assert.NotNull(result);
            return result.CalculationResult;
        }

        private static AnchorPoint[] Square(double half)
        {
            return new[] { new AnchorPoint(-half, -half), new AnchorPoint(half, -half), new AnchorPoint(half, half), new AnchorPoint(-half, half) };
        }

        /// <summary>
        /// 1/2" wedge anchor (hnom 2.75, hef 2.25, kcr 17, category 1, le 4.25), four at ±3 in on the 10 in plate,
        /// slab 8 in, the x- edge 5 in from the near anchors; Nuz 4000 lb, Vux 2000 lb toward that edge.
        /// Tension breakout: Nb = 17·√4000·2.25^1.5 = 3628.71; 1.5·hef = 3.375 &lt; 5, so ANc = (6 + 2·3.375)² = 162.5625,
        /// ANco = 9·2.25² = 45.5625, ψ = 1: Ncbg = 3.5679·3628.71 = 12946.89; φ (condition B, category 1, ACI 318-14
        /// Table 17.3.3) 0.65: 4000 / 8415.48 = 0.475315.
        /// Shear breakout toward x-: ca1 = 5, Vb = min(7·(4.25/0.5)^0.2·√0.5·√4000·5^1.5, 9·√4000·5^1.5) = 5369.72;
        /// Avc = (6 + 2·7.5)·min(7.5, 8) = 157.5, Avco = 4.5·25 = 112.5: Vcbg = 7517.61; φ 0.70: 2000 / 5262.33 = 0.380060.
        /// Interaction (both above 0.2, bilinear): (0.475315 + 0.380060) / 1.2 = 0.712812.
        /// </summary>
        [Fact]
        public void FourAnchorPlateUnderTensionAndShearTowardAnEdgeTakesBreakoutAndInteractionFromTheEngine()
        {
            RectangularSlabBusinessObject design = Slab(8, "5", true, Square(3));
            Mechanical(design, "1/2\"", 2.75);

            AnchorForce force = Calculate(design, 4000, -2000);

            Assert.Equal(4, force.NumberOfAnchors);
            Assert.Equal(12946.89, force.Breakout_N, 2);
            Assert.Equal(0.65, force.PHI_N_Breakout);
            Assert.Equal(0.475315, force.DCR_N_Breakout, 6);
            Assert.Equal(7517.61, force.DCR_V_Breakout_F.Vcbg, 2);
            Assert.Equal(0.70, force.DCR_V_Breakout_F.PHI_V_Breakout);
            Assert.Equal(0.380060, force.DCR_V_Breakout_F.DCR_V_Breakout, 6);
            Assert.Equal(0.712812, force.DCR_Interaction, 6);
            Assert.Same(force.Errors, warnings.WarningsAndErrors);
        }

        /// <summary>
        /// BX Epoxy 500 with a 1/2" A193 B7 rod, hef 4, dry hole (φ 0.65, τcr 1090, τuncr 2170), same slab and loads.
        /// Nba = π·0.5·4·1090 = 6848.67; cNa = 10·0.5·√(2170/1100) = 7.023, ANao = 197.27, ANa = (6 + 5 + 7.023)·(6 + 2·7.023)
        /// = 361.27, ψed,Na = 0.7 + 0.3·5/7.023 = 0.9136: Nag = 11458.46; 4000 / (0.65·11458.46) = 0.537057, which governs tension.
        /// Rod steel: 1000 / (0.75·0.1419·125000) = 0.075170.
        /// </summary>
        [Fact]
        public void AdhesiveRodsAreCheckedForBondAndTheRodSteel()
        {
            RectangularSlabBusinessObject design = Slab(8, "5", true, Square(3));
            Anchor(design, AnchorTypes.ChemicalAnchors, "BX Epoxy 500", "1/2\"");
            Insert(design, "Threaded Rod", "1/2\"", 4);

            AnchorForce force = Calculate(design, 4000, -2000);

            Assert.Equal(6848.67, force.Nba, 2);
            Assert.Equal(0.537057, force.DCR_N_Bond, 6);
            Assert.Equal(force.DCR_N_Bond, force.DCR_N_Max);
            Assert.Equal(0.075170, force.DCR_Tension_Steel, 6);
        }

        /// <summary>
        /// 5/8" headed bolt (F1554 Gr 36), hnom 6 on a 12 in slab, the x- edge 6 in away: the bolt's data come from the insert.
        /// Nb = 24·√4000·6^1.5 = 22308.38; bolt steel 1000 / (0.75·0.226·58000) = 0.101719.
        /// </summary>
        [Fact]
        public void CastInBoltsTakeTheirSteelFromTheInsert()
        {
            RectangularSlabBusinessObject design = Slab(12, "6", true, Square(3));
            Anchor(design, AnchorTypes.CastInPlaceAnchors, "BX Headed Bolt", "5/8\"");
            Insert(design, "Headed Bolt", "5/8\"", 6);

            AnchorForce force = Calculate(design, 4000, -2000);

            Assert.True(force.CanContinueCalculations);
            Assert.Equal(22308.38, force.Nb, 2);
            Assert.Equal(0.101719, force.DCR_Tension_Steel, 6);
        }

        /// <summary>One wedge anchor with no plate: no group, Ncb = Nb = 3628.71 (edge 5 ≥ 1.5·hef); 1000 / (0.65·3628.71) = 0.423969.</summary>
        [Fact]
        public void SingleAnchorWithoutPlateIsCheckedAlone()
        {
            RectangularSlabBusinessObject design = Slab(8, "5", false, new AnchorPoint(0, 0));
            Mechanical(design, "1/2\"", 2.75);

            AnchorForce force = Calculate(design, 1000, 0);

            Assert.Equal(1, force.NumberOfAnchors);
            Assert.False(force.A_GROUPING);
            Assert.Equal(0.423969, force.DCR_N_Breakout, 6);
        }

        /// <summary>
        /// One wedge anchor on the plate at x = 1.5 in, under a profile placed at the same x, takes a shear along y:
        /// the anchor sits at the profile eccentricity, so the load is designed (not refused with the eccentricity error).
        /// </summary>
        [Fact]
        public void SingleAnchorAtAFractionalProfileEccentricityTakesShearAcrossIt()
        {
            RectangularSlabBusinessObject design = Slab(8, "5", true, new AnchorPoint(1.5, 0));
            Mechanical(design, "1/2\"", 2.75);
            design.LocationX = 1.5;
            design.ForceYAxis = 1000;

            AnchorForce force = Calculate(design, 0, 0);

            Assert.True(force.CanContinueCalculations);
            Assert.True(force.DCR_V_Max > 0);
        }

        /// <summary>Two 3/8" wedges 2 in apart, where the catalogue's smin is 3 in: the pair is flagged and the design marked invalid.</summary>
        [Fact]
        public void AnchorsCloserThanTheCataloguesMinimumSpacingAreFlagged()
        {
            RectangularSlabBusinessObject design = Slab(8, "5", true, new AnchorPoint(-1, 0), new AnchorPoint(1, 0));
            Mechanical(design, "3/8\"", 2.375);

            AnchorForce force = Calculate(design, 1000, 0);

            Assert.Equal(3, force.A_Smin);
            Assert.False(force.AnchorSpacings.Single().SpacingGreaterThanA_Smin);
            Assert.True(force.DesignInvalid);
            Assert.Contains("Minimum Anchor Spacing Selected Samin: 2 in  does not meet minimum required Smin: 3 in", force.Errors);
        }

        /// <summary>The wedge anchor's cmin is 4 in; the validations allow half an inch less and refuse anything closer.</summary>
        [Theory]
        [InlineData("3.5", false)]
        [InlineData("2", true)]
        public void EdgeDistanceBelowTheAnchorsMinimumIsRefused(string edge, bool refused)
        {
            RectangularSlabBusinessObject design = Slab(8, edge, true, Square(3));
            Mechanical(design, "1/2\"", 2.75);

            AnchorForce force = Calculate(design, 4000, -2000);

            Assert.Equal(!refused, force.CanContinueCalculations);
            Assert.Equal(refused, warnings.WarningsAndErrors.Contains("Result Not Available for Provided Edge Distance: " + edge + " in"));
            Assert.Equal(refused, force.DCR_N_Max == 0);
        }

        /// <summary>
        /// Narrow member (ACI 318-14 17.5.2.4): two 1/2" wedges at (-3, ±9) 10 in from the x- edge, a third at (3, 0),
        /// the y edges 5 in beyond the outer anchors, slab 8 in, on a 10 x 22 in plate; Vux 2000 lb toward x-.
        /// The y- and y+ edges and the thickness all lie within 1.5·ca1 = 15, so ca1 = max(5/1.5, 8/1.5, s/3), where s is the
        /// spacing of the two anchors nearest the edge, 18: ca1 = 6. Vb = 7·(4.25/0.5)^0.2·√0.5·√4000·6^1.5 = 7058.68;
        /// Avc = (5 + 18 + 5)·min(9, 8) = 224, Avco = 4.5·36 = 162, ψed = 0.7 + 0.3·5/9, ψh = √(9/8): Vcbg = 8971.91.
        /// </summary>
        [Fact]
        public void NarrowMemberTakesTheSpacingOfTheAnchorsNearestTheEdge()
        {
            RectangularSlabBusinessObject design = Slab(8, "10", true, new AnchorPoint(-3, -9), new AnchorPoint(-3, 9), new AnchorPoint(3, 0));
            design.PlateAndAnchorData.plateData.SetPlateCoordinates(new List<Point3D> { new Point3D(-5, -11, 0), new Point3D(5, -11, 0), new Point3D(5, 11, 0), new Point3D(-5, 11, 0) });
            design.EdgeCyMinus = design.EdgeCyPlus = "5";
            design.IsEdgeCyMinus = design.IsEdgeCyPlus = true;
            Mechanical(design, "1/2\"", 2.75);

            AnchorForce force = Calculate(design, 0, -2000);

            Assert.Equal(6, force.DCR_V_Breakout_F.Caone_Min_Prime, 6);
            Assert.Equal(8971.91, force.DCR_V_Breakout_F.Vcbg, 2);
        }

        /// <summary>
        /// The embedment panel holds the 5/8" headed bolt's table from the insert selector; then a cast-in anchor that
        /// is no bolt (group 3, family 21) is chosen, whose row gives hnom 5, hef 4.5, hmin 6, cmin 3 and smin 4.5.
        /// Switching torque on (the actions panel's notification) leaves those values: the bolt formulas do not run
        /// on the bolt table left from before.
        /// </summary>
        [Fact]
        public void TorqueChangeLeavesTheEmbedmentOfACastInAnchorThatIsNoBolt()
        {
            RectangularSlabBusinessObject design = Slab(12, "6", true, Square(3));
            var panel = new DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor.Hnom.ViewModel.userControlHnomViewModel();
            Anchor(design, AnchorTypes.CastInPlaceAnchors, "BX Headed Bolt", "5/8\"");
            Insert(design, "Headed Bolt", "5/8\"", 6);
            // The panel's handler stores the table, then selects an hnom, whose setter also feeds the 3D view (WPF).
            panel.AdditionalPropertiesOfSelectedCastInPlaceBolt = design.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts;

            // The cast-in anchor and the values its row gives through the hnom setter.
            design.SelectedAnchor = new AnchorFamily { AnchorFamilyID = 21, AnchorGroupId = 3, AnchorFamilyName = "Cast-in anchor" };
            typeof(DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor.Hnom.ViewModel.userControlHnomViewModel)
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
        /// The hole condition has no adhesive rows, so the insert selector hands on an empty table; switching reduced
        /// torque on leaves the panel's cmin empty, with no fault for the installation panel's handler to stop on.
        /// </summary>
        [Fact]
        public void ReducedTorqueWithNoAdhesiveRowsForTheHoleConditionLeavesCminEmpty()
        {
            RectangularSlabBusinessObject design = Slab(8, "5", true, Square(3));
            var panel = new HnomPanel();
            Anchor(design, AnchorTypes.ChemicalAnchors, "BX Epoxy 500", "1/2\"");
            // The panel's handler stores the table, then clears the hnom, whose setter also feeds the 3D view (WPF).
            panel.AdditionalPropertiesOfSelectedAdhesiveAnchor = new System.Collections.ObjectModel.ObservableCollection<AdhesiveProperties>();
            design.IsReducedTorque = true;
            Messenger.Default.Send(true, "ChangesTriggeredForAdhesiveAnchorsWithTorqueChecked");

            Assert.Null(design.A_Cmin);
        }

        /// <summary>
        /// The calculation the program runs once PopulateData has filled the panels from the default design the
        /// start screen opened (ShellTests.DefaultDesignOpensFilledAndCalculates), and its result: four 1/2" headed
        /// bolts, hnom 3, on a 12 in plate in an 8 in slab under Nuz 9500 lb and Nuy 3500 lb (in metric units as
        /// converted), whose imperial design passes with no error.
        /// </summary>
        internal static void DefaultDesignCalculates(DesignPresets preset, int unit)
        {
            // The singleton RepositoryViewModel.FileOpen filled; ProjectInputInformation after PopulateData; MainWindow ends the population and calculates.
            RectangularSlabBusinessObject design = RectangularSlab.Instance._rectangularSlabBusinessObject;
            design.SelectedDesignPreset = preset;
            Globals.Default.PlateAndAnchorData = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.PlateAndAnchorData;
            design.IsDataPopulationComplete = true;
            design.CanCalculate = true;
            RectangularSlabBusinessObject calculated = null;
            Messenger.Default.Register<RectangularSlabBusinessObject>("CBPDefaultDesign", message => calculated = message, MessengerTokens.CBPCalculationCompleted);
            RectangularSlab.Instance.CalculateRectangularSlab();
            Messenger.Default.Unregister("CBPDefaultDesign", MessengerTokens.CBPCalculationCompleted);

            AnchorForce force = calculated.CalculationResult;
            Assert.All(new[] { force.DCR_N_Max, force.DCR_V_Max }, ratio => Assert.True(ratio > 0 && ratio < double.PositiveInfinity));
            Assert.True(unit != 1 || force.Errors.Count == 0, string.Join("; ", force.Errors));
        }
    }
}
