using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Messages.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using Xunit;
using BaseMountedDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;
using DeckDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember;

namespace Program.Tests
{
    /// <summary>
    /// The anchor tree and the custom-anchor editor. AnchorTreeViewModel's constructor also touches
    /// Application.Current (PresentationFramework), so under Mono the tree is taken uninitialized and
    /// given the calls its constructor and its message handlers make; CustomAnchorViewModel holds a
    /// MainWindow field and does not load, so its save is driven through the Repository call it makes.
    /// </summary>
    public class AnchorTreeTests
    {
        public AnchorTreeTests()
        {
            DataAccessTests.UseShippedLookups();
            Globals.Default.SelectedDesignMethod = new DesignMethod { Value = DesignMethod.ACI_318_14 };
        }

        /// <summary>The tree's constructor (or the drilling-method message) with the given method.</summary>
        private static AnchorTreeViewModel Tree(Method drillingMethod)
        {
            var tree = (AnchorTreeViewModel)FormatterServices.GetUninitializedObject(typeof(AnchorTreeViewModel));
            Handler("OnDrillingMethodReceived").Invoke(tree, new object[] { drillingMethod });
            return tree;
        }

        private static MethodInfo Handler(string name)
        {
            return typeof(AnchorTreeViewModel).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }

        private static List<string> Sizes(AnchorTreeViewModel tree)
        {
            return tree.AnchorGroups.SelectMany(g => g.AnchorType).SelectMany(t => t.AnchorConnectionstyles).SelectMany(s => s.AnchorMaterials)
                .SelectMany(m => m.AnchorSizes).Select(s => s.AnchorGroupId + " " + s.AnchorFamilyId + " " + s.AnchorDisplaySize).ToList();
        }

        /// <summary>
        /// MainWindow builds the tree once the design's panels have set its drilling method: the deck's
        /// hammer drill (as its installation panel preselects it) and a base-mounted design's hollow drill bit.
        /// </summary>
        [Fact]
        public void DeckAndBaseMountedTreesHoldTheAnchorGroupsOfTheOpenDesignsDrillingMethod()
        {
            DeckDesign.Instance = null;
            DeckDesign.Instance._soffitOfDeckMemberBusinessObject.SelectedMethod = Method.GetMethods(DesignPresets.SoffitOfDeckMember).First(m => m.Value == 1);
            BaseMountedDesign.Instance = null;
            BaseMountedDesign.Instance._baseMountedBusinessObject.SelectedMethod = Method.GetMethods(DesignPresets.RectangularSlab).First(m => m.Value == 2);

            var deck = Tree(DeckDesign.Instance._soffitOfDeckMemberBusinessObject.SelectedMethod);
            var baseMounted = Tree(BaseMountedDesign.Instance._baseMountedBusinessObject.SelectedMethod);

            Assert.Equal(new[] { 1, 2, 3 }, deck.AnchorGroups.Select(g => g.Value));
            Assert.Equal(new[] { 1, 3 }, baseMounted.AnchorGroups.Select(g => g.Value)); // no adhesive with a hollow drill bit
        }

        /// <summary>
        /// The filter window's defaults as its LoadValues cascade picks them (ALL group, type and approvals,
        /// then the first style), applied after a base-mounted design chose drilling method 2.
        /// </summary>
        [Fact]
        public void DefaultFilterAfterDrillingMethod2KeepsEveryRowOfMethod2()
        {
            var tree = Tree(new Method { Value = 2 });
            List<string> method2 = Sizes(tree);
            ApprovalCondition condition = ApprovalCondition.GetApprovalConditions().First();
            var defaults = new AnchorTreeFilterMessage
            {
                SelectedAnchorGroup = AnchorGroup.GetAnchorGroups().First(),
                SelectedAnchorType = AnchorType.GetAnchorTypesOnAnchorGroupId(0).First(),
                SelectedApproval1 = Approval.GetApprovalsOnAnchorGroupandAnchorTypeID(0, 0).First(),
                SelectedApproval2 = Approval.GetApprovalsOnAnchorGroupandAnchorTypeID(0, 0).First(),
                SelectedApprovalCondition = condition,
                SelectedAnchorStyle = Style.GetStylesOnAnchorGroupAnchorTypeAndApprovalID(0, 0, "0,0", condition.Value).First(),
            };

            Handler("OnAnchorTreeFilters").Invoke(tree, new object[] { defaults });

            Assert.Equal(15, method2.Count);
            Assert.Equal(method2, Sizes(tree));
        }

        /// <summary>
        /// File > Save with a custom anchor open sends the design to CustomAnchorViewModel.OnMainDesignSave, which
        /// writes "family_CustomAnchor.ddac" into the custom-anchor folder MainWindow creates from App.config.
        /// </summary>
        [Fact]
        public void CustomAnchorSavedWithItsDesignLandsInTheCustomAnchorFolderTheProgramCreates()
        {
            string personal = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Globals.Default.AppSettingsFolderPath = Path.Combine(personal, ConfigurationManager.AppSettings["AppSettingsFolder"]);
            Globals.Default.CAAppSettingsFolderPath = Path.Combine(personal, ConfigurationManager.AppSettings["AppSettingsFolder"], ConfigurationManager.AppSettings["CAAppSettingsFolder"]);
            Directory.CreateDirectory(Globals.Default.AppSettingsFolderPath);
            Directory.CreateDirectory(Globals.Default.CAAppSettingsFolderPath);
            var design = new RectangularSlabBusinessObject { SelectedAnchor = new DALRONO.TORMEREX.BusinessLogic.Models.CBP.AnchorFamily { AnchorFamilyName = "Test Wedge" }, IsCustomAnchor = true, CalculationResult = new AnchorForce() };
            try
            {
                new Repository().Save(design, Path.Combine(Globals.Default.CAAppSettingsFolderPath, design.SelectedAnchor.AnchorFamilyName + "_CustomAnchor.ddac"));

                Assert.Equal(new[] { "Test Wedge_CustomAnchor.ddac" }, Directory.GetFiles(Path.Combine(personal, "PDA", "CustomAnchors")).Select(Path.GetFileName));
            }
            finally
            {
                Directory.Delete(personal, true);
            }
        }
    }
}
