using System;
using System.IO;
using System.Linq;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialMomentFrames;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialStructuralWalls;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.StarterBars;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Interface.Resources;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.LapSplice;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.StarterBars;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using Xunit;
using LapSpliceDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice;
using ShearDowelsDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels;
using SpecialMomentFrameDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame;
using SpecialStructuralWallDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall;
using StarterBarDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar;

namespace Program.Tests
{
    /// <summary>
    /// The five post-installed-rebar designs as the program joins them: the catalogue loaded through the
    /// BusinessLogic models the PIR selectors and installation view models load, the business object filled as
    /// their setters fill it, the calculation started by a setter once CanCalculate is on, and the result
    /// taken from the messenger under the result panel's key.
    /// All hand calculations: ACI 318-14 in inches, A615 Grade 60 bars (fy = 60000 psi), f'c = 2500 psi
    /// (λ√f'c = 50), uncoated, ψt = 1. Tension: ld = 0.075·db·fy/(λ√f'c)·ψt·ψe·ψs/((cb+Ktr)/db)·As,req/As,prov,
    /// cb = min(s/2, c), (cb+Ktr)/db at most 2.5, ψs = 0.8 up to #6, at least 12 in.
    /// </summary>
    public class PirTests : IDisposable
    {
        private PIRResultMessage result;
        private WarningsAndErrorsMessage warnings;

        public PirTests()
        {
            DataAccessTests.UseShippedLookups();
            Globals.Default.CurrentDesignUnit = (int)enum_DesignUnit.IMPERIAL;
            Globals.Default.SelectedDesignMethod = new DesignMethod { Value = DesignMethod.ACI_318_14 };
            // PIR_ResultContainerViewModel and WarningsandErrorsViewModel register under these keys.
            Messenger.Default.Register<PIRResultMessage>("PIR_ResultContainerViewModel", message => result = message);
            Messenger.Default.Register<WarningsAndErrorsMessage>("OnWarningsAndErrorsReceivedJohn", message => warnings = message);
        }

        public void Dispose()
        {
            Messenger.Default.Unregister("PIR_ResultContainerViewModel");
            Messenger.Default.Unregister("OnWarningsAndErrorsReceivedJohn");
        }

        // tension, #6, s = 6, c = 2: cb = 2, 2/0.75 = 2.67 -> 2.5; ld = 0.075·0.75·1200·0.8/2.5 = 21.6 -> 22, drilled 22
        [Theory]
        [InlineData(1, false, 0, 0, false, 30, 22, false)]
        // 21.6 + end cover 2 > thickness 23: the thickness check warns
        [InlineData(1, false, 0, 0, false, 23, 22, true)]
        // coated: clear cover 2 - 0.375 < 3·db -> ψe = 1.5: 21.6·1.5 = 32.4 -> 33
        [InlineData(1, true, 0, 0, false, 40, 33, false)]
        // excess reinforcement: 21.6·0.4/0.5 = 17.28 -> 18
        [InlineData(1, false, 0.4, 0.5, false, 30, 18, false)]
        // compression: ldc = max(0.02·fy/(λ√f'c), 0.0003·fy)·db = max(24, 18)·0.75 = 18, at least 8 -> 18
        [InlineData(2, false, 0, 0, false, 30, 18, false)]
        // compression with ties: 0.75·18 = 13.5 -> 14
        [InlineData(2, false, 0, 0, true, 30, 14, false)]
        public void StarterBarsDevelopTheBarForTheLoadDirectionCoatingAndReinforcementRatio(int loadDirection, bool coated, double asRequired, double asProvided, bool ties, double thickness, int expectedLength, bool warns)
        {
            StarterBarDesign.Instance = null;
            StarterBarBusinessObject design = StarterBarDesign.Instance._starterBarBusinessObject;
            AnchorModel adhesive = Adhesive("BX Epoxy 500");
            InsertMaterial barMaterial = BarMaterial(adhesive);
            InsertSize bar = Bar(barMaterial, "#6");
            design.SelectedAnchor = adhesive;
            design.SelectedInsertMaterial = barMaterial;
            design.PI_Diameter = bar.NominalDiameter;
            design.SelectedInsertSize = bar;
            FillInstallationAndLoadCondition(design, 1);
            design.Base_Material_Strength = 2500;
            design.PI_Psi_T = LocationFactor.GetLocationFactors().First().Value ?? default;
            design.PI_Coated = coated;
            design.PI_Excess_Reinforcement = asRequired > 0;
            design.PI_Area_Required = asRequired;
            design.PI_Area_Provided = asProvided;
            design.TieReinforcement = ties;
            design.Thickness = thickness;
            design.EndCover = 2;
            design.PI_Edge_Distance = 2;
            design.PI_Spacing = 6;
            design.CanCalculate = true;

            design.SelectedDesignClass1 = LoadDirection(loadDirection);

            AssertLengths(expectedLength, expectedLength, warns);
        }

        // PI #6 (ld 21.6 as for the starter bars), cast-in #5 (s = 6, c = 2: 2/0.625 -> 2.5;
        // ld = 0.075·0.625·1200·0.8/2.5 = 18), the drilled bar is the larger:
        // class B: ls = max(ld PI, 1.3·ld CI) = max(21.6, 23.4) -> 24, drilled 24 + end cover 2.5 = 26.5 -> 27
        [Theory]
        [InlineData(1, 2, 2.5, 24, 27)]
        // class A: max(21.6, 1.0·18) -> 22, drilled 22 + 2 = 24
        [InlineData(1, 1, 2, 22, 24)]
        // compression: max(ldc PI, lsc CI) = max(max(24, 18)·0.75 = 18, max(0.0005·fy·db = 18.75, 12)·4/3 as f'c < 3000 = 25) = 25, drilled 27
        [InlineData(2, 2, 2, 25, 27)]
        public void LapSpliceTakesTheLongerOfTheDrilledAndCastInBarsForTheSpliceClass(int loadDirection, int spliceClass, double endCover, int expectedLength, int expectedDrilling)
        {
            LapSpliceDesign.Instance = null;
            LapSpliceBusinessObject design = LapSpliceDesign.Instance._lapspliceBusinessObject;
            AnchorModel adhesive = Adhesive("BX Epoxy 500");
            InsertMaterial barMaterial = BarMaterial(adhesive);
            design.SelectedAnchor = adhesive;
            design.SelectedPIRInsertMaterial = barMaterial;
            design.SelectedPIRInsertSize = Bar(barMaterial, "#6");
            design.SelectedCIPInsertMaterial = barMaterial;
            design.SelectedCIPInsertSize = Bar(barMaterial, "#5");
            FillInstallationAndLoadCondition(design, 1);
            design.Strength = 2500;
            design.SelectedRPILocationFactor = LocationFactor.GetLocationFactors().First();
            design.SelectedRCILocationFactor = LocationFactor.GetLocationFactors().First();
            design.BMEndCover = endCover;
            design.PIBEdgeDistance = 2;
            design.PIBSpacing = 6;
            design.PIBSpacingPIToCI = 1;
            design.CIPBEdgeDistance = 2;
            design.CIPBSpacing = 6;
            design.SelectedDesignClass2 = new DesignClass2().GetLookups().Single(splice => splice.Value == spliceClass);
            design.CanCalculate = true;

            design.SelectedDesignClass1 = LoadDirection(loadDirection);

            AssertLengths(expectedLength, expectedDrilling, false);
            Assert.Equal("7/8\" Carbide", result.DrillBitDiameter);
        }

        // hybrid #8 (db = 1, ψs = 1), sx = 12, sy = 10, c = 3: cb = min(10/2, 3) = 3, 3/1 -> 2.5;
        // ld = 0.075·1·1200·1/2.5 = 36, drilled 36; 36 + end cover 2 within the wall width 40
        [Theory]
        [InlineData(false, 0, 0, 40, 36, false)]
        // wall width 37 < 38: the thickness check warns
        [InlineData(false, 0, 0, 37, 36, true)]
        // coated: clear cover 3 - 0.5 < 3·db -> ψe = 1.5: 54
        [InlineData(true, 0, 0, 60, 54, false)]
        // excess reinforcement: 36·0.6/0.8 = 27
        [InlineData(false, 0.6, 0.8, 40, 27, false)]
        public void ShearDowelsDevelopTheBarOverTheCloserSpacing(bool coated, double asRequired, double asProvided, double wallWidth, int expectedLength, bool warns)
        {
            ShearDowelsDesign.Instance = null;
            ShearDowelsBusinessObject design = ShearDowelsDesign.Instance._shearDowelsBusinessObject;
            AnchorModel adhesive = Adhesive("BX Hybrid 300");
            InsertMaterial barMaterial = BarMaterial(adhesive);
            design.SelectedAnchor = adhesive;
            design.SelectedInsertMaterial = barMaterial;
            design.SelectedInsertSize = Bar(barMaterial, "#8");
            FillInstallationAndLoadCondition(design, 1);
            design.Strength = 2500;
            design.LocationFactor = LocationFactor.GetLocationFactors().First();
            design.RPIRebarCoating = coated;
            design.RpiExcess = asRequired > 0;
            design.RPIAsReq = asRequired;
            design.RPIAsProv = asProvided;
            design.EndCover = 2;
            design.EdgeDistance = 3;
            design.SpacingX = 12;
            design.SpacingY = 10;
            design.CanCalculate = true;

            design.WallWidth = wallWidth;

            AssertLengths(expectedLength, expectedLength, warns);
            Assert.Equal(asRequired > 0 ? 0.75 : 1.0, result.AreaRatio);
        }

        // normalweight #6: ldh = max(fy·db/(65·√f'c), 8·db, 6) = max(45000/3250 = 13.85, 6, 6) = 13.85;
        // ld = 2.5·ldh = 34.62 within the wall thickness 48 -> 35, drilled 35
        [Theory]
        [InlineData(1, false, 48, 35)]
        // lightweight: ldh = max(1.25·13.85, 10·db, 7.5) = 17.31; 2.5·17.31 = 43.27 -> 44
        [InlineData(2, false, 48, 44)]
        // thickness 24: 24 + 1.6·(34.62 - 24) = 40.98 -> 41
        [InlineData(1, false, 24, 41)]
        // coated (s = 6, c = 2): ψe = 1.5: 34.62·1.5 = 51.92 -> 52
        [InlineData(1, true, 48, 52)]
        // all-lightweight, the third concrete the lookup offers: the lightweight rule, 44
        [InlineData(3, false, 48, 44)]
        public void SpecialMomentFrameDevelopsTheStraightBarFromTheHookedLengthOfItsConcrete(int concrete, bool coated, double wallThickness, int expectedLength)
        {
            SpecialMomentFrameDesign.Instance = null;
            SpecialMomentFrameBusinessObject design = SpecialMomentFrameDesign.Instance._specialMomentFrameBusinessObject;
            AnchorModel adhesive = Adhesive("BX Epoxy 500");
            InsertMaterial barMaterial = BarMaterial(adhesive);
            design.SelectedAnchor = adhesive;
            design.SelectedInsertMaterial = barMaterial;
            design.SelectedInsertSize = Bar(barMaterial, "#6");
            FillInstallationAndLoadCondition(design, concrete);
            design.Strength = 2500;
            design.LocationFactor = LocationFactor.GetLocationFactors().First();
            design.RPIRebarCoating = coated;
            design.EdgeDistance = 2;
            design.Spacing = 6;
            design.CanCalculate = true;

            design.WallThickness = wallThickness;

            AssertLengths(expectedLength, expectedLength, false);
        }

        // #6, s = 6, c = 2: ld = 21.6 (as for the starter bars), yield expected: 1.25·21.6 = 27, drilled 27
        [Theory]
        [InlineData(true, 30, 27, false)]
        // 27 + end cover 2 > thickness 28: the thickness check warns
        [InlineData(true, 28, 27, true)]
        // no yielding expected: 21.6 -> 22
        [InlineData(false, 30, 22, false)]
        public void SpecialStructuralWallRaisesTheLengthWhereTheBarIsExpectedToYield(bool yieldExpected, double thickness, int expectedLength, bool warns)
        {
            SpecialStructuralWallDesign.Instance = null;
            SpecialStructuralWallBusinessObject design = SpecialStructuralWallDesign.Instance._specialStructuralWallBusinessObject;
            AnchorModel adhesive = Adhesive("BX Hybrid 300");
            InsertMaterial barMaterial = BarMaterial(adhesive);
            design.SelectedAnchor = adhesive;
            design.SelectedInsertMaterial = barMaterial;
            design.SelectedInsertSize = Bar(barMaterial, "#6");
            FillInstallationAndLoadCondition(design, 1);
            design.Strength = 2500;
            design.LocationFactorYE = LocationFactor.GetLocationFactors().First();
            design.BMThickness = thickness;
            design.BMEndCover = 2;
            design.PIBEdgeDistanceYE = 2;
            design.PIBSpacingYE = 6;
            design.SelectedDesignClass1 = LoadDirection(1);
            design.CanCalculate = true;

            design.YieldExpected = yieldExpected;

            AssertLengths(expectedLength, expectedLength, warns);
        }

        /// <summary>The start screen opens the preset's bundled design, then the installation panel builds its view model.</summary>
        [Fact]
        public void StarterBarsAndLapSpliceDesignsOpenedFromTheirDefaultFilesBuildTheirInstallationViewModels()
        {
            foreach (string unit in new[] { "", "Metric" })
            {
                StarterBarDesign.Instance._starterBarBusinessObject = Open<StarterBarBusinessObject>("SampleDataStarterBar" + unit);
                Assert.NotEmpty(new userControlPIRStarterBarsViewModel().Materials);
                LapSpliceDesign.Instance._lapspliceBusinessObject = Open<LapSpliceBusinessObject>("SampleDataLapSplice" + unit);
                Assert.NotEmpty(new userControlPIRLapSpliceViewModel().Materials);
            }
        }

        /// <summary>
        /// The shear-dowel geometry panel checks the edge distance against both spacings, and again when a
        /// spacing changes. #8 in BX Hybrid 300: required edge distance min(hole/2 + CCMin, s/2) is above 2
        /// for SpacingX 12 and 2 for SpacingY 4, so an edge distance of 2 fails over SpacingX alone.
        /// </summary>
        [Fact]
        public void ShearDowelsPanelChecksTheEdgeDistanceAgainstBothSpacings()
        {
            ShearDowelsDesign.Instance = null;
            ShearDowelsDesign.Instance._shearDowelsBusinessObject.SelectedInsertSize = Bar(BarMaterial(Adhesive("BX Hybrid 300")), "#8");
            var panel = new PIR_ShearDowels_UCGeometricConditionsViewModel();
            panel.SpacingX = 12;
            panel.SpacingY = 4;
            panel.EdgeDistance = 2;
            Assert.NotEmpty(panel.GetErrors(nameof(panel.EdgeDistance)).Cast<string>());
            panel.SpacingX = 4;
            Assert.Null(panel.GetErrors(nameof(panel.EdgeDistance)));
        }

        [Fact]
        public void InstallationChecksRefuseStrengthsOutsideTheAdhesiveRangeTooCloseBarsAndExcessRatiosAboveOne()
        {
            // BX Hybrid 300 is approved from 2500 psi for non-seismic loads and from 3000 psi for seismic ones.
            Assert.Empty(PIRValidations.ValidateStrength(2500, 1, 4));
            Assert.Single(PIRValidations.ValidateStrength(2500, 2, 4));
            Assert.Single(PIRValidations.ValidateStrength(9000, 1, 4));
            // #6 bars: drilled 7/8" with 2.25" minimum cover between holes, so 3" spacing is too close.
            InsertSize bar = Bar(BarMaterial(Adhesive("BX Epoxy 500")), "#6");
            Assert.Single(PIRValidations.ValidateSpacing(3, bar.CCMin, bar.DrillHoleSize).Result);
            Assert.Empty(PIRValidations.ValidateSpacing(3.125, bar.CCMin, bar.DrillHoleSize).Result);
            Assert.Single(PIRValidations.ValidateReqnProv(0.5, 0.4).Result);
            Assert.Null(PIRValidations.ValidateReqnProv(0.4, 0.5).Result);
        }

        private void AssertLengths(int developmentLength, int drillingLength, bool warns)
        {
            Assert.Equal(developmentLength, result.DevelopmentLength);
            Assert.Equal(drillingLength, result.DrillingLength);
            Assert.Equal(warns, result.HasErrorsAndWarnings);
            Assert.Equal(warns ? 1 : 0, warnings.WarningsAndErrors.Count);
        }

        /// <summary>
        /// What the installation and load-condition view models of every design write alike: concrete
        /// (1 normal-weight, 2 sand-lightweight) with its λ, the state, drilling method, hole condition
        /// and load condition first listed.
        /// </summary>
        private static void FillInstallationAndLoadCondition(dynamic design, int concrete)
        {
            design.SelectedMaterial = Material.GetMaterials().Single(material => material.Value == concrete);
            design.LambdaA = concrete == 1 ? 1.0 : 0.75;
            design.SelectedState = State.GetStates(true).First();
            design.SelectedDrillBitType = DrillBitType.GetDrillBitTypes().First();
            design.SelectedHoleCondition = HoleCondition.GetHoleConditions(Globals.Default.SelectedDesignMethod.Value).First();
            design.SelectedLoadCondition = new LoadCondition().GetLookups().First();
        }

        /// <summary>RepositoryViewModel.FileOpen of a file in TestData, as StartupProject names it.</summary>
        private static T Open<T>(string name)
        {
            var repository = new Repository();
            return repository.Load<T>(repository.Load(Path.Combine(Utilities.GetApplicationFolder(), "TestData", name + ".tormerex")).XML);
        }

        /// <summary>The anchor selector's list: adhesives for post-installed bars.</summary>
        private static AnchorModel Adhesive(string familyName)
        {
            return LoadLookupValues.GetAnchorsForPIRAnchorSelector(AnchorTypes.All).Tables[0].ToObservableCollection<AnchorModel>()
                .Single(anchor => anchor.AnchorFamilyName == familyName);
        }

        /// <summary>The bar selector takes the adhesive's first bar material when the default is not listed.</summary>
        private static InsertMaterial BarMaterial(AnchorModel adhesive)
        {
            return InsertMaterial.LoadAllInsertMaterialForPIR(adhesive).First();
        }

        private static InsertSize Bar(InsertMaterial material, string size)
        {
            return InsertSize.LoadAllInsertSize(material).Single(bar => bar.DisplayNominalDiameter == size);
        }

        /// <summary>1 tension, 2 compression.</summary>
        private static DesignClass1 LoadDirection(int value)
        {
            return new DesignClass1().GetLookups().Single(direction => direction.Value == value);
        }

        /// <summary>
        /// The calculation the program runs once PopulateData has filled the panels from the default design the
        /// start screen opened (ShellTests.DefaultDesignOpensFilledAndCalculates), and its result.
        /// The files hold BX Epoxy 500 with its first bar, #4, tension, s = 6, c = 3, end cover 2, 24 thick, f'c 2500:
        /// cb = 3, 3/0.5 -> 2.5; ld = 0.075·0.5·1200·0.8/2.5 = 14.4 -> 15 (lap splice, class A, both bars #4: 15);
        /// special moment frame: 2.5·max(30000/3250, 4, 6) = 23.08 within 24 -> 24. Metric: f'c 17.2 and mm against
        /// the inch-pound catalogue give a length that may warn.
        /// </summary>
        internal static void DefaultDesignCalculates(string name, DesignPresets preset, int unit, int method)
        {
            PIRResultMessage calculated = null;
            WarningsAndErrorsMessage checks = null;
            Messenger.Default.Register<PIRResultMessage>("PIR_ResultContainerViewModel", message => calculated = message);
            Messenger.Default.Register<WarningsAndErrorsMessage>("OnWarningsAndErrorsReceivedJohn", message => checks = message);
            string file = name + (unit == 1 ? "" : "Metric");
            switch (preset)
            {
                case DesignPresets.StarterBars:
                    StarterBarDesign.Instance._starterBarBusinessObject = Open<StarterBarBusinessObject>(file);
                    StarterBarDesign.Instance._starterBarBusinessObjectCopy = Open<StarterBarBusinessObject>(file);
                    StarterBarDesign.Instance._starterBarBusinessObject.CanCalculate = true;
                    StarterBarDesign.Instance._starterBarBusinessObject.SelectedDesignPreset = preset;
                    StarterBarDesign.Instance.CalculateStarterBars();
                    break;
                case DesignPresets.LapSplice:
                    LapSpliceDesign.Instance._lapspliceBusinessObject = Open<LapSpliceBusinessObject>(file);
                    LapSpliceDesign.Instance._lapspliceBusinessObjectCopy = Open<LapSpliceBusinessObject>(file);
                    LapSpliceDesign.Instance._lapspliceBusinessObject.CanCalculate = true;
                    LapSpliceDesign.Instance._lapspliceBusinessObject.SelectedDesignPreset = preset;
                    LapSpliceDesign.Instance.CalculateLapSplice();
                    break;
                case DesignPresets.ShearDowels:
                    ShearDowelsDesign.Instance._shearDowelsBusinessObject = Open<ShearDowelsBusinessObject>(file);
                    ShearDowelsDesign.Instance._shearDowelsBusinessObjectCopy = Open<ShearDowelsBusinessObject>(file);
                    ShearDowelsDesign.Instance._shearDowelsBusinessObject.CanCalculate = true;
                    ShearDowelsDesign.Instance._shearDowelsBusinessObject.SelectedDesignPreset = preset;
                    ShearDowelsDesign.Instance.CalculateShearDowels();
                    break;
                case DesignPresets.SpecialMomentFrame:
                    SpecialMomentFrameDesign.Instance._specialMomentFrameBusinessObject = Open<SpecialMomentFrameBusinessObject>(file);
                    SpecialMomentFrameDesign.Instance._specialMomentFrameBusinessObjectCopy = Open<SpecialMomentFrameBusinessObject>(file);
                    SpecialMomentFrameDesign.Instance._specialMomentFrameBusinessObject.CanCalculate = true;
                    SpecialMomentFrameDesign.Instance._specialMomentFrameBusinessObject.SelectedDesignPreset = preset;
                    SpecialMomentFrameDesign.Instance.CalculateSpecialMomentFrame();
                    break;
                default:
                    SpecialStructuralWallDesign.Instance._specialStructuralWallBusinessObject = Open<SpecialStructuralWallBusinessObject>(file);
                    SpecialStructuralWallDesign.Instance._specialStructuralWallBusinessObjectCopy = Open<SpecialStructuralWallBusinessObject>(file);
                    SpecialStructuralWallDesign.Instance._specialStructuralWallBusinessObject.CanCalculate = true;
                    SpecialStructuralWallDesign.Instance._specialStructuralWallBusinessObject.SelectedDesignPreset = preset;
                    SpecialStructuralWallDesign.Instance.CalculateSpecialStructuralWall();
                    break;
            }
            Messenger.Default.Unregister("PIR_ResultContainerViewModel");
            Messenger.Default.Unregister("OnWarningsAndErrorsReceivedJohn");

            Assert.NotEqual(0, calculated.DevelopmentLength);
            if (unit == 1)
            {
                Assert.False(calculated.HasErrorsAndWarnings);
                Assert.Empty(checks.WarningsAndErrors);
            }
        }
    }
}
