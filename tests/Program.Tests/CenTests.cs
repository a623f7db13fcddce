using System;
using System.Linq;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Reports.CBP;
using Xunit;

namespace Program.Tests
{
    /// <summary>Slab designs by EN 1992-4 (the CEN methods), which the start screen offers in metric units only.</summary>
    public class CenTests
    {
        /// <summary>
        /// Start screen > OK: RepositoryViewModel.FileOpen loads the default design into the slab singleton (the working
        /// object and the copy PopulateData reads); ProjectInputInformation then sets the preset and hands the copy's plate
        /// and anchor layout to the calculation, and MainWindow marks the population complete.
        /// </summary>
        private static RectangularSlabBusinessObject Open(string name, int unit, int method)
        {
            DataAccessTests.UseShippedLookups();
            ShellTests.OpenAsStartScreen(name, unit, method);
            RectangularSlabBusinessObject design = RectangularSlab.Instance._rectangularSlabBusinessObject;
            design.SelectedDesignPreset = DesignPresets.RectangularSlab;
            Globals.Default.PlateAndAnchorData = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.PlateAndAnchorData;
            design.IsDataPopulationComplete = true;
            design.CanCalculate = true;
            return design;
        }

        /// <summary>The last result the calculations run by <paramref name="calculate"/> send to the result container.</summary>
        private static AnchorForce Calculated(Action calculate)
        {
            AnchorForce result = null;
            Messenger.Default.Register<RectangularSlabBusinessObject>("CBPCalculationResultForResultComntainer", design => result = design.CalculationResult, MessengerTokens.CBPCalculationCompleted);
            calculate();
            Messenger.Default.Unregister("CBPCalculationResultForResultComntainer", MessengerTokens.CBPCalculationCompleted);
            Assert.NotNull(result);
            return result;
        }

        /// <summary>
        /// The calculation the program runs once PopulateData has filled the panels from the default design the
        /// start screen opened (ShellTests.DefaultDesignOpensFilledAndCalculates), and its result.
        /// </summary>
        internal static void DefaultDesignCalculates(string name, int unit, int method)
        {
            AnchorForce force = Calculated(() =>
            {
                Open(name, unit, method);
                RectangularSlab.Instance.CalculateRectangularSlab();
            });

            Assert.All(new[] { force.DCR_N_Max, force.DCR_V_Max, force.DCR_Interaction }, ratio => Assert.True(ratio > 0 && !double.IsInfinity(ratio)));
        }

        /// <summary>
        /// The anchor selector (the only mechanical family the EN methods offer, its material, the size) and the hnom
        /// panel's embedment row, as they set the design.
        /// </summary>
        /// <summary>The M12 wedge in cracked C30 concrete under N 20 kN and V 6 kN toward the x- edge.</summary>
        private static void CrackedM12UnderLoad(RectangularSlabBusinessObject design)
        {
            Anchor(design, "M12");
            design.SelectedState = State.GetStates(false).First(s => s.Name == "Cracked");
            design.BaseMaterialStrength = 30;
            design.ForceYAxis = 0;
            design.ForceXAxis = -6;
            design.ForceZAxis = 20;
        }

        private static void Anchor(RectangularSlabBusinessObject design, string size)
        {
            int dm = Globals.Default.SelectedDesignMethod.Value, type = (int)Globals.Default.DesignType;
            AnchorFamily family = LoadLookupValues.GetAnchorsForCBP(AnchorTypes.MechanicalAnchors, design.SelectedMethod.Value, dm, type, Globals.Default.BaseMaterialId).Tables[0].ToObservableCollection<AnchorFamily>().Single();
            AnchorMaterial material = LoadLookupValues.GetAnchorMaterialsForSelectedAnchorCBP(family.AnchorFamilyID, family.AnchorGroupId, family.AnchorTypeID, type, dm).Tables[0].ToObservableCollection<AnchorMaterial>().First();
            AnchorSize anchorSize = LoadLookupValues.GetAnchorsizesForSelectedAnchorCBP(family.AnchorFamilyID, family.AnchorGroupId, family.AnchorTypeID, material.MaterialID, type, dm, Globals.Default.BaseMaterialId)
                .Tables[0].ToObservableCollection<AnchorSize>().First(s => s.AnchorDisplaySize == size);
            anchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors = LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchors(family.AnchorFamilyID, family.AnchorGroupId,
                    family.AnchorTypeID, material.MaterialID, size, Globals.Default.CurrentDesignUnit, 1, type, Globals.Default.BaseMaterialId, "")
                .Tables[0].ToObservableCollection<AnchorSizeAdditionalPropertiesForMechanicalAnchors>();
            var row = anchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = anchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Single();
            Assert.Equal("BX Wedge M", family.AnchorFamilyName);
            design.SelectedAnchor = family;
            design.SelectedAnchorMaterial = material;
            design.SelectedAnchorSize = anchorSize;
            design.SelectedHnom = new Hnom { Name = row.EmbedmentNominal.ToString(), Value = row.EmbedmentNominal };
            design.Hef = row.EmbedmentEffective;
            design.Hmin = row.Hmin;
            design.A_Cmin = row.Cmin;
            design.A_Smin = row.SminC;
        }

        /// <summary>
        /// The start screen's EN 1992-4 slab (two anchors 200 mm apart in a 200 mm slab, the x- edge 200 mm from them, the
        /// other edges open) with the EN family's M12 wedge (hef = lf 70, k cr,N 7.7, N Rk,s 40 kN with γMs,N 1.5, N Rk,p
        /// 16 kN in C20/25, V Rk,s 34 kN with γMs,V 1.25, ccr,N 105, ccr,sp 140, hmin 140), C30/37 cracked concrete
        /// (fck 30 MPa), N 20 kN and V 6 kN toward the edge: each anchor takes 10 kN and 3 kN; γMc = γc·γinst = 1.5·1.0.
        /// Steel: 10 / (40 / 1.5) = 0.375. Cone: N0Rk,c = 7.7·√30·70^1.5 = 24.700 kN, Ac,N = (200 + 210)·210 = 86100,
        /// A0c,N = 210² = 44100, ψs,N = ψre,N = ψec,N = 1 (c ≥ ccr,N; reinforcement spacing not applicable):
        /// NRk,c = 48.224 kN, 20 / 32.149 = 0.622097. Pull-out: NRk,p = 16·(30/20)^0.5 = 19.596 kN, 10 / 13.064 = 0.765466,
        /// which governs. Splitting needs no check (c = 200 ≥ 1.2·ccr,sp = 168, h = 200 ≥ hmin).
        /// Shear steel: 3 / (34 / 1.25) = 0.110294. Edge: both anchors at c1 = 200 carry the 6 kN, α = 0.1·(70/200)^0.5
        /// = 0.05916, β = 0.1·(12/200)^0.2 = 0.05697, V0Rk,c = 1.7·12^α·70^β·√30·200^1.5 = 38.861 kN, Ac,V = (200 + 2·300)·200
        /// = 160000, A0c,V = 4.5·200² = 180000, ψh,V = (1.5·200 / 200)^0.5 = 1.2247, ψs,V = ψec,V = ψα,V = ψre,V = 1:
        /// VRk,c = 42.306 kN, 6 / 28.204 = 0.212735, which governs (pry-out: 2·48.224 / 1.5 = 64.30 kN, 6 / 64.30 = 0.093).
        /// Concrete modes together (Eqn. 7.55): 0.765466^1.5 + 0.212735^1.5 = 0.669713 + 0.098120 = 0.767833.
        /// </summary>
        [Fact]
        public void EnWedgeInCrackedConcreteTakesTheEn1992_4ResistancesAndTheReportShowsThem()
        {
            RectangularSlabBusinessObject design = Open("DefaultValuesforCENRectangularSlab", 2, DesignMethod.CEN);

            AnchorForce force = Calculated(() => CrackedM12UnderLoad(design));
            string text = ReportTests.PdfText(new CBPRectangularSlabforCENXtraReport(), design);

            Assert.Equal(0.375, force.DCR_Tension_Steel, 6);
            Assert.Equal(0.622097, force.DCR_N_Breakout, 6);
            Assert.Equal(0.765466, force.DCR_N_Pullout, 6);
            Assert.Equal(force.DCR_N_Pullout, force.DCR_N_Max);
            Assert.Equal(0.110294, force.DCR_Shear_Steel, 6);
            Assert.Equal(0.212735, force.DCR_V_Breakout_1.DCR_V_Breakout, 6);
            Assert.Equal(force.DCR_V_Breakout_1.DCR_V_Breakout, force.DCR_V_Max);
            Assert.Equal(0.767833, force.DCR_Interaction, 6);
            Assert.Empty(force.Errors);
            Assert.Contains("12. Interaction of Tension and Shear Loads", text);
            Assert.All(new[] { "0.765", "0.213", "0.768" }, ratio => Assert.Contains("\n" + ratio + "\n", text));
        }

        /// <summary>
        /// The same slab and M12 wedge with V 6 kN toward the x- edge and a torsion Mz of 1 kN·m: each anchor takes
        /// -3 kN plus ±1000·100 / (100² + 100²) = ±5 kN, so the anchor at y = -100 is pushed away from the edge (+2 kN)
        /// and only the one at y = +100 (-8 kN) loads it. Its cone alone: Ac,V = 2·1.5·200 · h 200 = 120000, A0c,V = 180000,
        /// V0Rk,c = 38.861 kN, ψh,V = 1.2247, ψs,V = ψec,V = ψα,V = ψre,V = 1: VRk,c = 31.730 kN, 8 / (31.730 / 1.5) = 0.378195.
        /// </summary>
        [Fact]
        public void EnEdgeBreakoutTakesOnlyTheAnchorsThatLoadTheEdge()
        {
            RectangularSlabBusinessObject design = Open("DefaultValuesforCENRectangularSlab", 2, DesignMethod.CEN);

            AnchorForce force = Calculated(() =>
            {
                CrackedM12UnderLoad(design);
                design.MomentZAxis = 1;
            });

            Assert.Equal(120000, force.DCR_V_Breakout_1.Avc, 6);
            Assert.Equal(8, force.DCR_V_Breakout_1.V_ED, 6);
            Assert.Equal(0.378195, force.DCR_V_Breakout_1.DCR_V_Breakout, 6);
        }
    }
}
