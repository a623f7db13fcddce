using System;
using System.Collections.Generic;
using System.Linq;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Interface.Resources;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Reports.Deck;
using Xunit;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;

namespace Program.Tests
{
    /// <summary>
    /// Anchors in the soffit of a concrete-filled metal deck: the design is filled the way the SODM view models
    /// fill it, calculates from its setters and is read from the message the result panel listens to.
    /// </summary>
    public class SodmTests : IDisposable
    {
        private const int UpperFlute = 4, LowerFlute = 5;
        private const int DeckW4 = 13, DeckB1 = 11; // W 4-1/2" x 3" (lower flute 4.5" wide), B 1-3/4" x 1-1/2" (1.75")
        private SoffitOfDeckMemberBusinessObject result;
        private WarningsAndErrorsMessage warnings;

        public SodmTests()
        {
            DataAccessTests.UseShippedLookups();
            ShellTests.OpenAsStartScreen("DefaultValuesforSoffitOfDeckMember", (int)enum_DesignUnit.IMPERIAL, DesignMethod.ACI_318_14);
            Messenger.Default.Register<SoffitOfDeckMemberBusinessObject>("SODMCalculationResultForResultComntainer", design => result = design, "SODMCalculationCompleted");
            Messenger.Default.Register<WarningsAndErrorsMessage>("SodmTestsWarnings", message => warnings = message);
            SoffitOfDeckMember.Instance = null;
        }

        public void Dispose()
        {
            Messenger.Default.Unregister("SODMCalculationResultForResultComntainer", "SODMCalculationCompleted");
            Messenger.Default.Unregister("SodmTestsWarnings");
        }

        [Fact]
        public void WedgeAnchorInTheUpperFluteGivesTheCapacitiesOfTheEngineFormulas()
        {
            Design("BX Wedge", UpperFlute, DeckW4, strength: 3000);

            // 3/8" wedge, hnom 2-3/8", cracked concrete f'c 3000 psi, upper-flute deck row; N = 400 lb, V = 300 lb.
            // Steel tension: phi Nsa = 0.75 (ductile) x 5850 = 4387.5 lb -> 400 / 4387.5 = 0.091
            // Pullout: Np,deck,cr x (f'c / 3000)^n x psi,cp = 960 x 1 x 1.0 = 960 lb; phi 0.65 (category 1, condition B,
            //          load combination 1) -> 624 lb -> 400 / 624 = 0.641, governs tension
            // Steel shear: phi Vsa,deck = 0.65 (ductile) x 1660 = 1079 lb -> 300 / 1079 = 0.278
            // Interaction: (0.641 + 0.278) / 1.2 = 0.766
            AnchorForce force = result.CalculationResult;
            Assert.Empty(force.Errors);
            Assert.Equal(4387.5, force.Capacity_Steel_N, 6);
            Assert.Equal(624, force.Capacity_Pullout, 6);
            Assert.Equal(1079, force.Capacity_Steel_V, 6);
            Assert.Equal(400 / 624.0, force.DCR_N_Max, 6);
            Assert.Equal(300 / 1079.0, force.DCR_V_Max, 6);
            Assert.Equal((400 / 624.0 + 300 / 1079.0) / 1.2, force.DCR_Interaction, 6);
        }

        [Fact]
        public void LowerFluteReadsItsOwnDeckRowAndOnlyWhereTheFluteIsWideEnough()
        {
            Design("BX Screw", LowerFlute, DeckW4, strength: 3000);

            // 3/8" screw in the lower flute: Np,deck,cr 1080 and Vsa,deck 2020 lb (the upper flute has 840 and 1480);
            // phi 0.65 for pullout, 0.60 for the shear of a brittle steel.
            AnchorForce force = result.CalculationResult;
            Assert.Equal(0.65 * 1080, force.Capacity_Pullout, 6);
            Assert.Equal(0.60 * 2020, force.Capacity_Steel_V, 6);

            // Lower-flute rows need flutes 3-7/8" wide; the B deck's lower flute is 1-3/4".
            result.SelectedBaseMaterialFormType = BaseMaterialForm.GetBaseMaterialForms().First(f => f.Value == DeckB1);

            Assert.Equal(new[] { LocalizedText.DeckSizeErrorMessageForSODM }, result.CalculationResult.Errors);
            Assert.Equal(result.CalculationResult.Errors, warnings.WarningsAndErrors);
            Assert.Equal(0, result.CalculationResult.DCR_N_Max);
        }

        [Fact]
        public void ConcreteWeakerThanTheMinimumIsRefused()
        {
            Design("BX Wedge", UpperFlute, DeckW4, strength: 1000);

            AnchorForce force = result.CalculationResult;
            Assert.False(force.CanContinueCalculations);
            Assert.Contains(string.Format(LocalizedText.ConcreteCompressiveStrengthErrorMessage, 1500.0), force.Errors);
            Assert.Equal(0, force.Capacity_Pullout);
            Assert.Equal(0, force.DCR_N_Max);
        }

        /// <summary>
        /// Concrete (pullout) governs, but the load state is not seismic: the conditions the loads panel preselects for
        /// it ask for no seismic check, and the valid design's report reads valid.
        /// </summary>
        [Fact]
        public void NonSeismicDesignGetsNoSeismicErrorAndItsReportReadsValid()
        {
            Design("BX Wedge", UpperFlute, DeckW4, strength: 3000);

            Assert.DoesNotContain(LocalizedText.SteelFailureDoesNotGovernErrorMessageforACI14, result.CalculationResult.Errors);
            Assert.True(result.CalculationResult.CanContinueCalculations);
            Assert.Contains("Design valid\nTrue\n", BmeTests.ReportText(new SoffitOfDeckMemberXtraReport(), result));
        }

        /// <summary>
        /// Fills the design as the SODM panels do: the layout of one anchor the panel opens with, installation,
        /// deck, loads, the anchor selector's family, first material and size, and the hnom view model's first
        /// nominal embedment with Hef, Hmin, Cmin and Smin of its row for the hole location and deck; then the loads, whose setters calculate.
        /// </summary>
        private void Design(string family, int holeLocation, int deckForm, double strength)
        {
            SoffitOfDeckMemberBusinessObject design = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject;
            design.PlateAndAnchorData = new _2DLayoutData();
            design.PlateAndAnchorData.holeData.listAnchorPoints = new List<AnchorPoint> { new AnchorPoint(0, 0) };
            Globals.Default.PlateAndAnchorData = design.PlateAndAnchorData;

            design.SelectedBaseMaterialType = BaseMaterialType.GetTypes().First(t => t.Value == 1);
            design.BaseMaterialStrength = strength;
            design.SelectedState = State.GetStates(false).First(s => s.Name == "Cracked");
            design.SelectedSpacingTension = SpacingTension.GetSpacingTensions(DesignMethod.ACI_318_14).First(s => s.Value == 1);
            design.SelectedSpacingShear = SpacingShear.GetSpacingShears(DesignMethod.ACI_318_14).First(s => s.Value == 1);
            design.SelectedLocation = Location.GetLocations(DesignPresets.SoffitOfDeckMember).First(l => l.Value == holeLocation);
            design.SelectedMethod = Method.GetMethods(DesignPresets.SoffitOfDeckMember).First(m => m.Value == 1);
            design.SelectedDirection = Direction.GetDirections()[0];
            design.SelectedBaseMaterialFormType = BaseMaterialForm.GetBaseMaterialForms().First(f => f.Value == deckForm);
            design.BaseMaterialThickness = 4.5;
            design.SelectedLoadcombination = LoadCombination.GetLoadCombinations(DesignMethod.ACI_318_14).First(c => c.Value == 1);
            design.SelectedLoadState = LoadState.GetLoadStates().First(s => s.Value == 1);
            design.SelectedSeismicConditionN = SeismicConditionN.GetSeismicConditionsN(DesignMethod.ACI_318_14).First(); // as the loads panel preselects for a non-seismic state
            design.SelectedSeismicConditionV = SeismicConditionV.GetSeismicConditionsV(DesignMethod.ACI_318_14).First();

            AnchorFamily anchor = LoadLookupValues.GetAnchorsForSODM(AnchorTypes.All, Globals.Default.BaseMaterialId).Tables[0]
                .ToObservableCollection<AnchorFamily>().First(a => a.AnchorFamilyName == family);
            design.SelectedAnchor = anchor;
            AnchorMaterial material = LoadLookupValues.GetAnchorMaterialsForSelectedAnchorSODM(anchor.AnchorFamilyID, anchor.AnchorGroupId, anchor.AnchorTypeID)
                .Tables[0].ToObservableCollection<AnchorMaterial>()[0];
            design.SelectedAnchorMaterial = material;
            AnchorSize size = LoadLookupValues.GetAnchorsizesForSelectedAnchorSODM(anchor.AnchorFamilyID, anchor.AnchorGroupId, anchor.AnchorTypeID, material.MaterialID, holeLocation)
                .Tables[0].ToObservableCollection<AnchorSize>()[0];
            design.SelectedAnchorSize = size;
            size.AnchorSizeAdditionalPropertiesForMechanicalAnchors = LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchorsSODM(
                anchor.AnchorFamilyID, anchor.AnchorGroupId, anchor.AnchorTypeID, material.MaterialID, size.AnchorDisplaySize, Globals.Default.CurrentDesignUnit, 1)
                .Tables[0].ToObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>();

            double hnom = size.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Min(p => p.EmbedmentNominal);
            design.SelectedHnom = new Hnom { Name = hnom.ToString(), Value = hnom };
            AnchorSizeAdditionalPropertiesForMechanicalAnchors row = SoffitOfDeckMember.Instance.GetAdditionalPropertyForMechanicalAnchorOnHoleLoacationAndBaseMaterialFormType(
                size.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Where(p => p.EmbedmentNominal == hnom).OrderByDescending(p => p.Hmin).ToList());
            design.Hef = row.EmbedmentEffective;
            design.Hmin = row.Hmin;
            design.A_Cmin = row.Cmin;
            design.A_Smin = row.SminC;

            design.IsDataPopulationComplete = true;
            design.CanCalculate = true;
            design.ForceZAxis = 400;
            design.ForceXAxis = 300;
        }

        /// <summary>
        /// The calculation the program runs once PopulateData has filled the panels from the default design the
        /// start screen opened (ShellTests.DefaultDesignOpensFilledAndCalculates), and its result: FileOpen loads the
        /// working object and its copy, ProjectInputInformation hands the design's layout to Globals, MainWindow marks
        /// population complete and the hnom panel allows calculation; the anchor selector loads the size's embedment
        /// rows and the hnom panel, choosing the stored hnom, calculates.
        /// </summary>
        internal static void DefaultDesignCalculates(int unit)
        {
            SoffitOfDeckMemberBusinessObject design = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject;
            Globals.Default.PlateAndAnchorData = design.PlateAndAnchorData;
            design.IsDataPopulationComplete = design.CanCalculate = true;
            AnchorFamily anchor = design.SelectedAnchor;
            design.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors = LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchorsSODM(anchor.AnchorFamilyID,
                anchor.AnchorGroupId, anchor.AnchorTypeID, design.SelectedAnchorMaterial.MaterialID, design.SelectedAnchorSize.AnchorDisplaySize, unit, 1)
                .Tables[0].ToObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>();
            SoffitOfDeckMemberBusinessObject result = null;
            Messenger.Default.Register<SoffitOfDeckMemberBusinessObject>("SodmDefaultDesign", sent => result = sent, "SODMCalculationCompleted");
            SoffitOfDeckMember.Instance.CalculateSODM(null, null);
            Messenger.Default.Unregister("SodmDefaultDesign", "SODMCalculationCompleted");

            AnchorForce force = result.CalculationResult;
            Assert.InRange(force.DCR_N_Max, double.Epsilon, double.MaxValue);
            Assert.InRange(force.DCR_V_Max, double.Epsilon, double.MaxValue);
            Assert.InRange(force.DCR_Interaction, double.Epsilon, double.MaxValue);
            if (unit == 1)
            {
                Assert.Empty(force.Errors);
            }
        }
    }
}
