using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.StarterBars;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Interface.Resources;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Reports;
using DALRONO.TORMEREX.UIPresentation.Reports.CBP;
using DALRONO.TORMEREX.UIPresentation.Reports.Deck;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;
using iTextSharp.text.pdf;
using Xunit;
using RectangularSlabDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;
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
        private static string PdfText(XtraReport report, object design)
        {
            report.DataSource = new ObjectDataSource { Constructor = new ObjectConstructorInfo(), DataSource = design };
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            report.ExportToPdf(path, report.ExportOptions.Pdf);
            var reader = new PdfReader(path);
            // The texts the pages show, one line per shown string (the operands of Tj in each page's content).
            string text = string.Join("\n", Enumerable.Range(1, reader.NumberOfPages)
                .SelectMany(page => Regex.Matches(Encoding.GetEncoding(1252).GetString(reader.GetPageContent(page)), @"\(((?:\\.|[^\\)])*)\)\s*Tj").Cast<Match>())
                .Select(shown => Regex.Replace(shown.Groups[1].Value, @"\\(.)", "$1"))) + "\n";
            reader.Close();
            File.Delete(path);
            return text;
        }

        [Fact]
        public void StarterBarsReportShowsTheDevelopmentLengthOfTheCalculatedDesign()
        {
            PIRResultMessage result = null;
            DataAccessTests.UseShippedLookups();
            Globals.Default.CurrentDesignUnit = (int)enum_DesignUnit.IMPERIAL;
            Globals.Default.SelectedDesignMethod = new DesignMethod { Value = DesignMethod.ACI_318_14 };
            Globals.Default.SelectedDesignPreset = DesignPresets.StarterBars;
            Messenger.Default.Register<PIRResultMessage>("PIR_ResultContainerViewModel", message => result = message);
            StarterBarDesign.Instance = null;
            StarterBarBusinessObject design = StarterBarDesign.Instance._starterBarBusinessObject;
            design.DesignName = "Wall W3 dowels";
            // The design summary copies the start screen's design method into the design.
            design.SelectedDesignMethod = new DesignMethod { Name = "ACI 318-14", Value = DesignMethod.ACI_318_14 };
            AnchorModel adhesive = LoadLookupValues.GetAnchorsForPIRAnchorSelector(AnchorTypes.All).Tables[0].ToObservableCollection<AnchorModel>()
                .Single(anchor => anchor.AnchorFamilyName == "BX Epoxy 500");
            InsertMaterial barMaterial = InsertMaterial.LoadAllInsertMaterialForPIR(adhesive).First();
            InsertSize bar = InsertSize.LoadAllInsertSize(barMaterial).Single(size => size.DisplayNominalDiameter == "#6");
            design.SelectedAnchor = adhesive;
            design.SelectedInsertMaterial = barMaterial;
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
            design.CanCalculate = true;
            // tension: ld = 0.075·0.75·1200·0.8/2.5 = 21.6 -> 22 (PirTests)
            design.SelectedDesignClass1 = new DesignClass1().GetLookups().Single(direction => direction.Value == 1);
            Messenger.Default.Unregister("PIR_ResultContainerViewModel");

            string text = PdfText(new StarterBarsXtraReport(), design.PirResultMessage);

            Assert.Same(result, design.PirResultMessage);
            Assert.Contains("Wall W3 dowels", text);
            Assert.Contains("Development length ld (in.)\n22\n", text);
        }

        [Fact]
        public void SlabReportShowsTheGoverningInteractionOfTheCalculatedDesign()
        {
            using (var cbp = new CbpTests())
            {
                cbp.FourAnchorPlateUnderTensionAndShearTowardAnEdgeTakesBreakoutAndInteractionFromTheEngine();
            }
            RectangularSlabBusinessObject design = RectangularSlabDesign.Instance._rectangularSlabBusinessObject;
            design.DesignName = "Canopy post base";

            string text = PdfText(new CBPRectangularSlabXtraReport(), design);

            Assert.Contains("Canopy post base", text);
            Assert.Contains("Interaction N/phiNn + V/phiVn\n0.639\n", text);
        }

        [Fact]
        public void SoffitOfDeckReportShowsThePulloutThatGovernsTheCalculatedDesign()
        {
            using (var sodm = new SodmTests())
            {
                sodm.WedgeAnchorInTheUpperFluteGivesTheCapacitiesOfTheEngineFormulas();
            }
            SoffitOfDeckMemberBusinessObject design = SoffitOfDeckMemberDesign.Instance._soffitOfDeckMemberBusinessObject;
            design.DesignName = "Sprinkler hanger";

            string text = PdfText(new SoffitOfDeckMemberXtraReport(), design);

            Assert.Contains("Sprinkler hanger", text);
            Assert.Contains("Pullout strength phiNp,deck\n720\n", text);
            Assert.Contains("Tension utilization N/phiNn\n0.556\n", text);
        }
    }
}
