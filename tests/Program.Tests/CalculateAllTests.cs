using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Calculate-all and the custom-anchor editor (001 AnchorCalculateAll and CustomAnchor). Their view
    /// models live in the WPF program, so these tests drive the 005/006 calls those view models make.
    /// </summary>
    public class CalculateAllTests
    {
        public CalculateAllTests()
        {
            DataAccessTests.UseShippedLookups();
        }

        /// <summary>
        /// The custom-anchor editor saves the slab design with its anchor to a .ddac file
        /// (CustomAnchorViewModel.SaveCustomAnchorData: Repository.Save) and the menu's import reads it back
        /// (TORMEREXMenuBar ImportCustomAnchor_Click: Serialize.DeserializeObject).
        /// </summary>
        [Fact]
        public void CustomAnchorSavedToDdacFileReadsBackEqual()
        {
            var design = new RectangularSlabBusinessObject();
            design.SelectedAnchor = new AnchorFamily { AnchorFamilyName = "Test Wedge", AnchorBrandName = "Custom", AnchorGroupName = "Mechanical", AnchorTypeName = "Wedge", ApprovalReportNumber = "ESR-0000", OrganizationAbbreviation = "ICC-ES" };
            design.SelectedAnchorSize = new AnchorSize { AnchorDisplaySize = "1/2", AnchorDiameter = 0.5 };
            design.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = new AnchorSizeAdditionalPropertiesForMechanicalAnchors { Hmin = 4.5, Cmin = 6.5, Smin = 3, EmbedmentNominal = 2.5, EmbedmentEffective = 2, AseN = 0.101 };
            design.Hef = 2;
            design.CalculationResult = new AnchorForce();
            design.IsCustomAnchor = true;
            design.CustomAnchorFileName = "Test Wedge_CustomAnchor";

            Globals.Default.SelectedDesignMethod = new DALRONO.TORMEREX.BusinessObject.DesignMethod { Value = DALRONO.TORMEREX.BusinessObject.DesignMethod.ACI_318_14 };
            Globals.Default.CAAppSettingsFolderPath = Path.GetTempPath();
            Globals.Default.AppSettingsFolderPath = Globals.Default.CAAppSettingsFolderPath;
            string file = Path.Combine(Globals.Default.CAAppSettingsFolderPath, Guid.NewGuid() + ".ddac");
            try
            {
                new Repository().Save(design, file);
                var read = Serialize.DeserializeObject<RectangularSlabBusinessObject>(File.ReadAllText(file));

                // The custom anchor (family, size and its properties) and the design values the editor sets come back as written.
                Assert.Equal(Serialize.SerializeObject<AnchorFamily>(design.SelectedAnchor), Serialize.SerializeObject<AnchorFamily>(read.SelectedAnchor));
                Assert.Equal(Serialize.SerializeObject<AnchorSizeAdditionalPropertiesForMechanicalAnchors>(design.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors),
                    Serialize.SerializeObject<AnchorSizeAdditionalPropertiesForMechanicalAnchors>(read.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors));
                Assert.Equal(design.SelectedAnchorSize.AnchorDisplaySize, read.SelectedAnchorSize.AnchorDisplaySize);
                Assert.Equal("Test Wedge", read.SelectedAnchor.AnchorFamilyName);
                Assert.Equal(6.5, read.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Cmin);
                Assert.Equal(design.Hef, read.Hef);
                Assert.True(read.IsCustomAnchor);
                Assert.Equal(design.CustomAnchorFileName, read.CustomAnchorFileName);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
