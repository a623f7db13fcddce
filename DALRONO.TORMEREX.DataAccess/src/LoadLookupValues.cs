/*
 * Builds the lookup lists that callers read as DataSets, with one public static method per list.
 * Each method first calls ChangeDecimalSeperatorToPeriod. Every method except GetAllAnchors then
 * passes one SQL string to ExecuteQueryForDataSet, a helper of this partial class. Some queries
 * depend on shared state in Globals.Default (SelectedDesignPreset, CurrentDesignUnit), so their
 * rows change with the current design settings. Others take a specification ID and join through a
 * link table. Most queries alias the key column to Value and the display column to Name, so
 * callers see the same row shape across lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using Globals = DALRONO.TORMEREX.Shared.Globals;
using DALRONO.TORMEREX.DataAccess;

namespace DALRONO.TORMEREX.DataAccess
{
    /// <summary>
    ///     This class is used to Load  the Look up data from Database
    /// </summary>
    public static partial class LoadLookupValues
    {
        /// <summary>
        /// This method is used to get All album data
        /// </summary>
        /// <returns>DataSet</returns>
        public static DataSet GetAllAlbums()
        {
            // Every lookup in this class makes this call before building or running its query, so
            // new lookups should keep it as the first step.
            ChangeDecimalSeperatorToPeriod();
            // The literal has no braces, so string.Format returns it unchanged. There is no filter
            // or ORDER BY, so every album row comes back in the order the database returns it.
            return ExecuteQueryForDataSet(string.Format("Select AlbumId,Title From Album "));
        }

        /// <summary>
        /// This method is used to get all artists
        /// </summary>
        /// <returns>DataSet</returns>
        public static DataSet GetAllArtists()
        {
            ChangeDecimalSeperatorToPeriod();
            // Unfiltered and unordered like the album lookup, and it keeps the table's own column
            // names rather than the Value/Name aliases used elsewhere.
            return ExecuteQueryForDataSet(string.Format("Select ArtistId,Name From Artist "));
        }

        /// <summary>
        /// Used to Get all Countries from Country List
        /// </summary>
        public static DataSet GetAllCountries()
        {
            ChangeDecimalSeperatorToPeriod();
            // Every country row, unordered, with CountryId and CountryName as the column names.
            return ExecuteQueryForDataSet("Select CountryId,CountryName From Country");
        }

        /// <summary>
        /// This method is used to get the Equipment Shapes
        /// </summary>
        /// <returns>DataSet</returns>
        public static DataSet LoadEquipmentShapes()
        {
            ChangeDecimalSeperatorToPeriod();
            // Each shape comes back with its Image and its size columns (Radius, Height, Length,
            // Width), so a caller can read dimensions from the same row as the Value/Name pair.
            return
                ExecuteQueryForDataSet(
                    "Select ID AS Value, Name, Image ,Radius,Height,Length,Width From EquipmentShapes");
        }

        /// <summary>
        ///     This method is used to get the list of Surface types availabe in DB
        ///     and return as a dataset
        /// </summary>
        public static DataSet LoadSurfaceTypes()
        {
            ChangeDecimalSeperatorToPeriod();
            // Every surface type, with ID renamed to Value to match the other Value/Name lookups.
            return ExecuteQueryForDataSet("Select ID AS Value,Name From SurfaceTypes");
        }


        /// <summary>
        ///     This method is used to get the list of Wind Exposires availabe in DB
        ///     and return as a dataset
        /// </summary>
        public static DataSet LoadWindExposures()
        {
            ChangeDecimalSeperatorToPeriod();
            // Reads the ExposureClasses table and returns all of its rows, unordered.
            return ExecuteQueryForDataSet("Select ID AS Value,Name From ExposureClasses");
        }

        /// <summary>
        /// This method is used to get the load combinations linked to the given specification
        /// </summary>
        public static DataSet GetLoadCombinations(int specificationID)
        {
            ChangeDecimalSeperatorToPeriod();
            // Only combinations linked to specificationID through LoadCombinationSpecificationLink
            // are returned, sorted by LC.DisplayOrder. For example, specificationID 7 produces
            // "WHERE LCSL.SpecificationID = 7". A specification with no links gives a table with
            // no rows.
            return
                ExecuteQueryForDataSet(string.Format(
                    @"SELECT LC.ID AS [Value], LC.Type AS [Name] FROM LoadCombination LC 
                                    INNER JOIN LoadCombinationSpecificationLink LCSL ON LCSL.LoadCombinationID = LC.ID
                                    WHERE LCSL.SpecificationID = {0} 
                                                ORDER BY LC.DisplayOrder", specificationID));
        }

        /// <summary>
        /// Returns every base condition, unfiltered and unordered, with its CoverBase and CoverEdge
        /// values beside the Value/Name pair.
        /// </summary>
        public static DataSet GetBaseConditions()
        {
            ChangeDecimalSeperatorToPeriod();
            return ExecuteQueryForDataSet("SELECT ID as Value,Type as Name,CoverBase,CoverEdge FROM BaseCondition");
        }

        /// <summary>
        /// Method to Get the V Seismic Conditions
        /// </summary>
        /// <returns>Dataset with V Seismic Data</returns>
        public static DataSet GetSeismicConditionsV(int selectedDesignMethod)
        {
            ChangeDecimalSeperatorToPeriod();
            // selectedDesignMethod is matched against SpecificationId, so the argument must be a
            // specification ID. Rows are sorted by DisplayOrder, and ImageID holds an ID rather
            // than image data.
            return
                ExecuteQueryForDataSet(
                    string.Format("SELECT ID as Value,Type as Name,ImageID FROM SeismicConditionV WHERE SpecificationId = {0} ORDER BY DisplayOrder",selectedDesignMethod));
        }

        /// <summary>
        /// Method to Get the N Seismic Conditions
        /// </summary>
        /// <returns>Dataset with N Seismic Data</returns>
        public static DataSet GetSeismicConditionsN(int selectedDesignMethod)
        {
            ChangeDecimalSeperatorToPeriod();
            // Same query as GetSeismicConditionsV with the same SpecificationId filter and
            // DisplayOrder sort, but it reads SeismicConditionN.
            return
                ExecuteQueryForDataSet(
                    string.Format("SELECT ID as Value,Type as Name,ImageID FROM SeismicConditionN WHERE SpecificationId = {0} ORDER BY DisplayOrder",selectedDesignMethod));
        }

        /// <summary>
        /// Returns the Profile Members for the given ProfileType
        /// </summary>
        /// <param name="profileFamilyID">The Profile Id</param>
        /// <returns>Dataset for Profile Members</returns>
        public static DataSet GetProfileMembers(int profileFamilyID)
        {
            ChangeDecimalSeperatorToPeriod();
            // Each member comes back with both name columns and two sets of dimensions: the plain
            // columns and the columns ending in M. Rows come in descending ID order. The CASE
            // rewrites only the plain DiameterInside column: when ProfileFamilyID is 13, it
            // repeats DiameterOutside, and DiameterInsideM is passed through as stored. The Image
            // column is commented out inside the SQL text, so no image data is returned.
            return ExecuteQueryForDataSet(string.Format(
                                @"SELECT 
									  ID AS [Value]	
									, ProfileFamilyID
									, MemberNameImperial
									, MemberNameMetric
									, Height
									, Width
									, ThicknessWeb
									, ThicknessFlange
									, K
									, K1
									, DiameterOutside
									, CASE WHEN ProfileFamilyID = 13 THEN DiameterOutside ELSE DiameterInside END AS DiameterInside
									, ThicknessWall
									, HeightM
									, WidthM
									, ThicknessWebM
									, ThicknessFlangeM
									, KM
									, K1M
									, DiameterOutsideM
									, DiameterInsideM
									, ThicknessWallM
									--,  Image 
								FROM Profile WHERE ProfileFamilyID = {0}
									order by ID desc
								", profileFamilyID));
        }

        /// <summary>
        /// Method to Get the Profile Types 
        /// </summary>
        public static DataSet GetProfileTypes(int selectedDesignMethod)
        {
            ChangeDecimalSeperatorToPeriod();
            // Three filters apply together. The family must be linked to the given
            // SpecificationID, must be active (IsActive=1), and must not be named C, L or 2L.
            // Results follow DisplayOrder. ImageID is returned under the alias Image, so that
            // column holds an ID, not picture data.
            return ExecuteQueryForDataSet(string.Format(@"Select  ID as Value, ProfileFamilyName as Name, ImageID AS Image, ProfileFamilyDescription as Description 
                                    FROM ProfileFamily 
                                    INNER JOIN ProfileFamilySpecificationLink PFSL ON ProfileFamily.ID = PFSL.ProfileFamilyID 
                                    WHERE ProfileFamilyName Not in ('C','L','2L') AND ProfileFamily.IsActive=1 AND PFSL.SpecificationID={0} Order By DisplayOrder", selectedDesignMethod));
        }

        /// <summary>
        /// Method to Get Pattern Types
        /// </summary>
        public static DataSet GetPatternTypes()
        {
            ChangeDecimalSeperatorToPeriod();
            // Both branches below replace this empty value before the query runs.
            string sqlString = string.Empty;

            // The preset is read from Globals.Default, not from an argument, so the same call can
            // return different rows as the current design settings change.
            if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
            {
                // The base-mounted preset gets rows flagged IsBME = 1. The row with ID 20 is added
                // in both branches whatever its flag.
                sqlString =
                    "Select ID as Value, Type as Name, Image,AnchorCount FROM AnchorPatterns WHERE IsBME = 1 OR ID = 20 Order By DisplayOrder";
            }
            else
            {
                // Every other preset gets the rows with IsBME = 0, plus the row with ID 20 again.
                // Under SQL comparison rules, a row whose IsBME is NULL and whose ID is not 20
                // appears in neither list.
                sqlString =
                    "Select ID as Value, Type as Name, Image,AnchorCount FROM AnchorPatterns WHERE IsBME = 0 OR ID = 20 Order By DisplayOrder";
            }

            return ExecuteQueryForDataSet(sqlString);
        }

        /// <summary>
        /// Returns the image for the Given Image ID
        /// </summary>
        public static DataSet GetImageFromId(int imageId)
        {
            ChangeDecimalSeperatorToPeriod();
            // Returns the Image column of the row whose ID equals imageId. An ID that matches no
            // row yields no rows.
            return
                ExecuteQueryForDataSet(string.Format(
                    "Select Image FROM Image WHERE ID = {0}", imageId));
        }

        /// <summary>
        /// Method to Get the Standoff
        /// </summary>
        /// <returns>Standoff Data</returns>
        public static DataSet GetStandoffTypes()
        {
            ChangeDecimalSeperatorToPeriod();
            // All standoff types in DisplayOrder, each with an ImageID rather than image data.
            return
                ExecuteQueryForDataSet(
                    "Select ID as Value, Type as Name, ImageID FROM StandOffs Order By DisplayOrder");
        }

        /// <summary>
        /// Returns only the edge types linked to the given specification through
        /// EdgeSpecificationLink. With no ORDER BY, row order is left to the database.
        /// </summary>
        public static DataSet GetEdges(int selectedDesignMethod)
        {
            ChangeDecimalSeperatorToPeriod();
            return
               ExecuteQueryForDataSet(
                   string.Format("SELECT ID as Value,EdgeType as Name FROM Edge Inner join  EdgeSpecificationLink ON Edge.ID = EdgeSpecificationLink.EdgeID WHERE SpecificationID= {0}", selectedDesignMethod));
        }

        /// <summary>
        /// Picks temperature columns for Globals.Default.CurrentDesignUnit. Both branches alias
        /// them to the same names, so callers read ShortTermName, ShortTermValue, LongTermName and
        /// LongTermValue whichever unit is active.
        /// </summary>
        public static DataSet GetTemperatureRanges()
        {
            ChangeDecimalSeperatorToPeriod();
            // Only stays empty until a branch assigns it. The else branch throws instead, so an
            // empty query is never run.
            string sql = string.Empty;

            if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Metric)
            {
                // Metric reads the Cel display and value columns, and only rows with IsEnabled = 1
                // are returned.
                sql = @"SELECT ID, Range as Name,ShortTermCelDisplay as ShortTermName,ShortTermCelValue as ShortTermValue,LongTermCelDisplay as LongTermName
					,LongTermCelValue as LongTermValue FROM  TemperatureRange WHERE IsEnabled = 1";

            }
            else if (Globals.Default.CurrentDesignUnit == (int)Globals.Unit.Imperial)
            {
                // Imperial reads the F columns under the same aliases, with the same IsEnabled
                // filter.
                sql = @"SELECT ID, Range as Name,ShortTermFDisplay as ShortTermName,ShortTermFValue as ShortTermValue,LongTermFDisplay as LongTermName, 
									LongTermFValue as LongTermValue FROM  TemperatureRange WHERE IsEnabled = 1";
            }
            else
            {
                // Any CurrentDesignUnit other than Metric or Imperial stops here with an
                // InvalidDataException that names the unit value, before any query runs.
                throw new InvalidDataException(string.Format(
                        "No Case Defined for Design Unit: {0}", Globals.Default.CurrentDesignUnit));
            }

            return
               ExecuteQueryForDataSet(sql);
        }

        /// <summary>
        /// Returns the plate shape 
        /// </summary>
        /// <returns>DataSet</returns>
        public static DataSet GetPlateShape()
        {
            ChangeDecimalSeperatorToPeriod();
            // Returns every plate shape in DisplayOrder with its Image and DefaultSize.
            return
               ExecuteQueryForDataSet(
                   "Select ID as Value, Shape as Name, Image,DefaultSize FROM PlateShape Order By DisplayOrder");
        }

        /// <summary>
        /// used to get baseplate shapes
        /// </summary>
        /// <returns>Dataset containing base plate shapes</returns>
        public static DataSet GetPlateShapeForBME()
        {
            ChangeDecimalSeperatorToPeriod();
            // The ID list limits the result to at most three shapes. It also adds Length, Width
            // and Radius columns that GetPlateShape does not return.
            return
               ExecuteQueryForDataSet(
                   "Select ID as Value, Shape as Name,Length,Width,Radius,Image,DefaultSize FROM PlateShape WHERE ID in (2,4,8) Order By DisplayOrder");
        }

        /// <summary>
        /// Gets the Base Forms which is assigned to base material. 
        /// </summary>
        /// <returns>DataSet</returns>
        public static DataSet GetMaterialBaseForms()
        {
            ChangeDecimalSeperatorToPeriod();
            // Fallback query with no ISEnabled filter: presets not matched below get every form,
            // including disabled ones.
            string sqlQuery = "Select ID as Value, Type as Name, Image FROM BaseMaterialForm Order By DisplayOrder";

            // RectangularSlab, TopOfDeckMember and BaseMounted share one list: enabled forms
            // flagged IsCBP.
            if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab ||
                Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember || Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
            {
                sqlQuery = "Select ID as Value, Type as Name, Image FROM BaseMaterialForm WHERE ISEnabled = 1 AND IsCBP = 1  Order By DisplayOrder";
            }
            else if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
            {
                // SoffitOfDeckMember gets enabled forms flagged IsSODM, plus four flute columns
                // the other queries lack. Code reading these columns should not expect them for
                // other presets.
                sqlQuery = "Select ID as Value, Type as Name, Image,FluteWidthUpper,FluteWidthLower,FluteDepth,FluteSpan FROM BaseMaterialForm WHERE ISEnabled = 1 AND IsSODM = 1  Order By DisplayOrder";
            }

            return ExecuteQueryForDataSet(sqlQuery);

           
        }

        /// <summary>
        /// This will bring all the min and max Strength that is defined in the database.
        /// </summary>
        public static DataSet GetMinMaxStrength(int load_Condition, int anchorFamilyID)
        {
            ChangeDecimalSeperatorToPeriod();
            string querytoBeExecuted = string.Empty;
            // load_Condition decides which pair of strength columns is read. Both pairs are
            // aliased to StrengthMin and StrengthMax, so the caller sees the same columns either
            // way.
            switch (load_Condition)
            {
                // Values 1, 3 and 5 all fall through to the NonSeismic columns.
                case 1:
                case 3:
                case 5:
                    querytoBeExecuted = string.Format("Select NonSeismicStrengthMin AS StrengthMin,NonSeismicStrengthMax AS StrengthMax FROM [AnchorFamilyBaseMaterialStrength] Where AnchorFamilyID = {0}", anchorFamilyID);
                    break;
                // Any other value reads the Seismic columns, including 0 and negative numbers. For
                // example, load_Condition 2 selects SeismicStrengthMin/Max, while 3 selects
                // NonSeismicStrengthMin/Max.
                default:
                    querytoBeExecuted = string.Format("Select SeismicStrengthMin AS StrengthMin,SeismicStrengthMax AS StrengthMax FROM [AnchorFamilyBaseMaterialStrength] Where AnchorFamilyID = {0}", anchorFamilyID);
                    break;
            }

            // Returns every row for anchorFamilyID; an ID that matches no row gives no rows.
            return ExecuteQueryForDataSet(querytoBeExecuted);
        }

        /// <summary>
        /// Returns spacing types linked to the given specification through
        /// SpacingTensionShearSpecificationLink, with no ORDER BY.
        /// </summary>
        public static DataSet GetSpacingTension(int selectedDesignMethod)
        {
            ChangeDecimalSeperatorToPeriod();
            return ExecuteQueryForDataSet(string.Format("SELECT ID as Value, Type as Name FROM SpacingTensionShear Inner join  SpacingTensionShearSpecificationLink ON SpacingTensionShear.ID = SpacingTensionShearSpecificationLink.SpacingTensionShearID WHERE SpecificationId = {0}",selectedDesignMethod));
        }

        public static DataSet GetDirections()
        {
            ChangeDecimalSeperatorToPeriod();
            // All installation directions in DisplayOrder, each carrying an ImageID rather than
            // image data.
            return ExecuteQueryForDataSet("Select ID as Value, Type as Name, ImageID FROM InstallationDirection Order By DisplayOrder");
        }

        /// <summary>
        /// Used to get all the anchors 
        /// </summary>
        public static DataSet GetAllAnchors()
        {
            ChangeDecimalSeperatorToPeriod();
            // Unlike the other lookups, this one does not query the database; it fills the DataSet
            // from literal rows.
            DataSet returnValue = new DataSet();
            // The table has eleven columns, and every Rows.Add below must pass its values in this
            // order and count.
            DataTable dtAnchorFamily = new DataTable();
            dtAnchorFamily.Columns.Add("AnchorTypeId", typeof(int));
            dtAnchorFamily.Columns.Add("AnchorType", typeof(string));
            dtAnchorFamily.Columns.Add("AnchorProduct", typeof(string));
            dtAnchorFamily.Columns.Add("AnchorFamily", typeof(string));
            dtAnchorFamily.Columns.Add("AnchorMaterialName", typeof(string));
            dtAnchorFamily.Columns.Add("IsValid", typeof(bool));
            dtAnchorFamily.Columns.Add("Diameter", typeof(string));
            // EmbedDepth is typed float while the rows pass int literals such as 2, 4 and 8; the
            // DataTable converts each value to the column type when the row is added.
            dtAnchorFamily.Columns.Add("EmbedDepth", typeof(float));
            // The three output columns are strings, so values like "-", "20" and "45%" are stored
            // as text, not numbers.
            dtAnchorFamily.Columns.Add("OutputValue1", typeof(string));
            dtAnchorFamily.Columns.Add("OutputValue2", typeof(string));
            dtAnchorFamily.Columns.Add("OutputValue3", typeof(string));

            // The rows come in seven groups of five. Each group repeats the same diameters, depths
            // and outputs for one type/product/family combination. In every group the first row
            // has IsValid false and the rest true, and AnchorTypeId is 1 on every row. The C#
            // literal "1/2\\" gives the text 1/2 followed by one backslash.
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "WEDGE", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", false, "3 / 8\\", 2, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "WEDGE", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, " 30% ", "45%", "52%");
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "WEDGE", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, "20", "100%", "115%");
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "WEDGE", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", true, "3/4\\", 8, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "WEDGE", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", true, "1\\", 2, "-", "-", "-");

            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "WEDGE", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", false, "3 / 8\\", 2, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "WEDGE", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, " 30% ", "45%", "52%");
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "WEDGE", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, "20", "100%", "115%");
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "WEDGE", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", true, "3/4\\", 8, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "WEDGE", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", true, "1\\", 2, "-", "-", "-");

            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "SCREW", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", false, "3 / 8\\", 2, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "SCREW", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, " 30% ", "45%", "52%");
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "SCREW", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, "20", "100%", "115%");
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "SCREW", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", true, "3/4\\", 8, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "MECHANICAL", "SCREW", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", true, "1\\", 2, "-", "-", "-");

            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "EPOXY", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", false, "3 / 8\\", 2, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "EPOXY", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, " 30% ", "45%", "52%");
            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "EPOXY", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, "20", "100%", "115%");
            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "EPOXY", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", true, "3/4\\", 8, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "EPOXY", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", true, "1\\", 2, "-", "-", "-");

            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "EPOXY", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", false, "3 / 8\\", 2, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "EPOXY", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, " 30% ", "45%", "52%");
            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "EPOXY", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, "20", "100%", "115%");
            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "EPOXY", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", true, "3/4\\", 8, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "EPOXY", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", true, "1\\", 2, "-", "-", "-");

            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "ACRYLIC", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", false, "3 / 8\\", 2, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "ACRYLIC", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, " 30% ", "45%", "52%");
            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "ACRYLIC", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, "20", "100%", "115%");
            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "ACRYLIC", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", true, "3/4\\", 8, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "ADHESIVE", "ACRYLIC", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", true, "1\\", 2, "-", "-", "-");

            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "WOOD FORM", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", false, "3 / 8\\", 2, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "WOOD FORM", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, " 30% ", "45%", "52%");
            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "WOOD FORM", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, "20", "100%", "115%");
            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "WOOD FORM", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", true, "3/4\\", 8, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "WOOD FORM", "POWER-STUD+ SD1", "EXT THREADED CARBON STEEL", true, "1\\", 2, "-", "-", "-");

            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "WOOD FORM", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", false, "3 / 8\\", 2, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "WOOD FORM", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, " 30% ", "45%", "52%");
            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "WOOD FORM", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, "20", "100%", "115%");
            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "WOOD FORM", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", true, "3/4\\", 8, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "WOOD FORM", "POWER-STUD+ SD2", "EXT THREADED CARBON STEEL", true, "1\\", 2, "-", "-", "-");

            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "METAL DECK", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", false, "3 / 8\\", 2, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "METAL DECK", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, " 30% ", "45%", "52%");
            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "METAL DECK", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", true, "1/2\\", 4, "20", "100%", "115%");
            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "METAL DECK", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", true, "3/4\\", 8, "-", "-", "-");
            dtAnchorFamily.Rows.Add(1, "CAST IN PLACE", "METAL DECK", "WEDGEBOLT+", "EXT THREADED CARBON STEEL", true, "1\\", 2, "-", "-", "-");

            returnValue.Tables.Add(dtAnchorFamily);
            // A new DataSet is built on each call, so a caller can change the returned rows
            // without affecting later calls.
            return returnValue;

        }

        /// <summary>
        /// Used to get hole locations 
        /// </summary>
        public static DataSet GetLocations(DesignPresets designPreset)
        {
            // The preset arrives as an argument here, unlike GetPatternTypes and
            // GetMaterialBaseForms, which read Globals.Default.
            ChangeDecimalSeperatorToPeriod();
            // Default for every preset except SoffitOfDeckMember: enabled locations flagged
            // IsSlab.
            string sqlQuery = "Select HoleLocationID as Value, HoleLocationName as Name FROM HoleLocation Where IsSlab = 1 AND IsEnabled = 1";
            if(designPreset == DesignPresets.SoffitOfDeckMember)
            {
                // SoffitOfDeckMember gets enabled rows flagged IsDeck and not IsSlab. A location
                // flagged both ways is left out here but appears in the slab list.
                sqlQuery = "Select HoleLocationID as Value, HoleLocationName as Name FROM HoleLocation Where IsDeck = 1 AND IsSlab = 0 AND IsEnabled = 1";
            }

            return ExecuteQueryForDataSet(sqlQuery);
        }
    }
}
