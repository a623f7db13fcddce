/*
 * Tests that read lookups from the database shipped beside the test binaries through
 * LoadLookupValues and LocalizedTexts, checking labels, design method names, PIR adhesive
 * families, insert sizes, empty results and hole locations. The lookups depend on settings held in
 * Globals, so each test first points them at the invariant culture, English texts and the SDF
 * folder. Other test classes call the same setup before they read lookups of their own.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Shared;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Lookups through DataAccess on the shipped database (SDF/Lookups.sdf beside the test binaries).
    /// </summary>
    public class DataAccessTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every fact, so this setup runs again before
        /// each test.
        /// </summary>
        public DataAccessTests()
        {
            UseShippedLookups();
        }

        /// <summary>
        /// Sets up what MainWindow sets up before the first lookup: the culture queries run under and the
        /// folder that holds the database. Tests of other parts that read lookups call it first too.
        /// </summary>
        internal static void UseShippedLookups()
        {
            // InvariantCulture itself is read-only, so a writable clone is stored; its formats do
            // not depend on the culture of the machine running the tests.
            Globals.CurrentCultureInfo = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            Globals.Default.CurrentCulture = Cultures.English;
            // BaseDirectory is the folder holding the test binaries, so the lookups look for the
            // database in its SDF subfolder.
            Globals.Default.SdfFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SDF");
        }

        [Fact]
        public void LocalizedTextsTakeLabelsAndErrorMessagesFromTheDatabase()
        {
            LocalizedTexts texts = LocalizedTexts.LocalizedText;

            // The built-in fallbacks read "Post-Installed Reinforcement Bars   " and "Error occured ...".
            Assert.Equal("Post-Installed Reinforcement Bars", texts.PrintPIRSection);
            Assert.Equal("Error occurred while retrieving General Notes", texts.GeneralNotesError);
        }

        [Fact]
        public void DesignMethodsListJoinsOrganizationAndSpecificationNames()
        {
            DataTable methods = LoadLookupValues.LoadDesignMethods().Tables[0];

            // Keying the rows by Value lets each method be checked by its id, for example 3 gives
            // the CEN name. ToDictionary throws if two rows share a Value.
            var names = methods.AsEnumerable().ToDictionary(row => row.Field<int>("Value"), row => row.Field<string>("Name"));
            Assert.Equal("ACI 318-11", names[1]);
            Assert.Equal("CEN EN 1992-4:2018", names[3]);
            Assert.Equal("AS 5216:2018", names[7]);
            Assert.DoesNotContain(names.Values, name => name == "ASTM A615");
        }

        [Fact]
        public void PirAnchorSelectorListsAdhesiveFamiliesWithTheirApprovals()
        {
            DataTable anchors = LoadLookupValues.GetAnchorsForPIRAnchorSelector(AnchorTypes.ChemicalAnchors).Tables[0];

            // Sorting the names first means the check does not depend on the order the query
            // returns rows in.
            Assert.Equal(new[] { "BX Epoxy 500", "BX Hybrid 300" }, anchors.AsEnumerable().Select(row => row.Field<string>("AnchorFamilyName")).OrderBy(n => n));
            DataRow epoxy = anchors.AsEnumerable().Single(row => row.Field<int>("AnchorFamilyID") == 3);
            Assert.Equal("ESR-3298", epoxy.Field<string>("ApprovalReportNumber"));
            Assert.Equal(new DateTime(2025, 6, 1), epoxy.Field<DateTime>("ApprovalEndDate"));
            // The mechanical and cast-in-place tabs have no PIR query.
            Assert.Null(LoadLookupValues.GetAnchorsForPIRAnchorSelector(AnchorTypes.MechanicalAnchors));
            Assert.Null(LoadLookupValues.GetAnchorsForPIRAnchorSelector(AnchorTypes.CastInPlaceAnchors));
        }

        [Fact]
        public void InsertSizesOfAnAdhesiveFamilyComeInBarOrderWithTheirMaterialText()
        {
            DataTable sizes = LoadLookupValues.LoadAllInsertSizesOnFamilyIdSpecificationID(3, "ASTM A615, Plain Grade 60").Tables[0];

            Assert.Equal(new[] { "#4", "#5", "#6" }, sizes.AsEnumerable().Select(row => row.Field<string>("DisplayNominalDiameter")));
            Assert.Equal(new[] { 0.625, 0.75, 0.875 }, sizes.AsEnumerable().Select(row => row.Field<double>("DrillHoleSize")));
            DataRow bar = sizes.Rows[0];
            Assert.Equal("ASTM A615, Plain Grade 60", bar.Field<string>("ProductMaterial"));
            // The filter column is the material text with its inner spaces removed, keeping only
            // the space after the comma.
            Assert.Equal("ASTMA615, PlainGrade60", bar.Field<string>("ProductMaterialFilter"));
        }

        [Fact]
        public void QueryWithNoMatchingRowsGivesAnEmptyTable()
        {
            // An id that matches no rows still gives a DataSet with a table, just an empty one,
            // and IsDataSetUsable reports it as unusable.
            DataSet conditions = LoadLookupValues.GetHoleConditions(999);

            Assert.Empty(conditions.Tables[0].Rows);
            Assert.False(Utilities.IsDataSetUsable(conditions));
        }

        [Fact]
        public void HoleLocationsOfAPresetOtherThanTheSoffitAreTheSlabOnes()
        {
            DataSet slab = LoadLookupValues.GetLocations(DesignPresets.RectangularSlab);

            Assert.Equal(new[] { "Top of Slab" }, slab.Tables[0].AsEnumerable().Select(row => row.Field<string>("Name")));
        }
    }
}
