/*
 * Fills the on-screen input forms for one design preset with randomly chosen test cases from the
 * shared test-data set. PopulateTestData takes the first control in each of three nav bar groups:
 * installation, geometric and load conditions. It reads that control's view model from DataContext
 * and sets its properties from the "InstallationConditions", "GeometricConditions" and
 * "LoadConditions" tables of Globals.Default.TestData. In each table a row stands for one input
 * field and a column for one test case. The method picks a random column per table and reads fixed
 * row indexes from it. Failures are logged per preset, rethrown, logged again by the outer
 * handler, and not passed on to the caller.
 */
using DevExpress.Xpf.NavBar;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.LapSplice;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.ShearDowels;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.SpecialMomentFrame;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.SpecialStructuralWall;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.StarterBars;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.LapSlice;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.ShearDowels;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.SpecialMomemtFrame;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.SpecialStructuralWall;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.StarterBars;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.LapSplice;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.ShearDowels;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.SpecialMomentFrame;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.SpecialStructuralWall;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.StarterBars;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.LapSlice;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.ShearDowels;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.SpecialMomentFrame;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.SpecialStructuralWall;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.StarterBars;
using System;
using System.Data;
using System.Linq;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    public partial class ProjectInputInformation
    {
        /// <summary>
        /// Precondition: the first item of each nav bar group must already be the control that
        /// belongs to designPresets, with its view model set as DataContext. Each control is
        /// fetched with a direct cast, which throws InvalidCastException for a different control
        /// type. The view model is fetched with "as", which yields null for a different type, so
        /// the first property set then throws. Either failure is logged and swallowed by the outer
        /// catch. Properties set before the failing line keep their new values.
        /// </summary>
        private void PopulateTestData(DesignPresets designPresets)
        {
            // The outer handler is where every exception ends. The caller never sees a failure and
            // gets no signal that the forms were only partly filled.
            try
            {
                // Holds the chosen column index. It is overwritten before each table is read, so
                // the three tables of one preset usually come from different, unrelated columns
                // rather than one consistent test case.
                int random = 0;
                // Each handled preset follows the same three steps: installation conditions, then
                // geometric conditions, then load conditions. They differ only in which view model
                // properties exist and which row indexes they read.
                switch (designPresets)
                {
                    // Lap splice sets the most fields. It reads installation rows 0 to 22,
                    // geometric rows 1 and 3 to 7, and load rows 0 to 2.
                    case DesignPresets.LapSplice:
                        // The per-preset try adds a preset-specific log entry before the exception
                        // travels on to the outer catch.
                        try
                        {
                            // Item 0 is the installation conditions control for this preset. The
                            // doubled parentheses only group the cast and the member access.
                            var viewModelInstallationConditionsLapSlice = (((((userControlPIRLapSplice)navBarGroupInstallationConditions.Items[0])).DataContext)) as userControlPIRLapSpliceViewModel;
                            // The table is looked up by name. If the data set has no table with
                            // this name, the indexer returns null and the next line throws.
                            var dataTableInstallationConditionsLapSlice = Globals.Default.TestData.Tables["InstallationConditions"];
                            // Random.Next(min, max) includes min and excludes max. With 10 columns
                            // this picks 3 to 9, so columns 0 to 2 are never used here. The other
                            // presets start at 2. The table needs at least four columns: with
                            // exactly three, Next returns 3 and the cell read throws.
                            random = (new System.Random()).Next(3, dataTableInstallationConditionsLapSlice.Columns.Count);

                            // List items are matched by the first four characters of the cell
                            // text. A cell reading "Example" keeps only the items whose Name
                            // contains "Exam", and the first of them is taken. Text shorter than
                            // four characters makes Substring throw. No match sets the selection
                            // to null.
                            viewModelInstallationConditionsLapSlice.SelectedMaterial = viewModelInstallationConditionsLapSlice.Materials.Where(m => m.Name.Contains(dataTableInstallationConditionsLapSlice.Rows[0][random].ToString().Substring(0, 4))).FirstOrDefault();
                            viewModelInstallationConditionsLapSlice.LambdaA = Convert.ToDouble(dataTableInstallationConditionsLapSlice.Rows[4][random]);
                            viewModelInstallationConditionsLapSlice.SelectedState = viewModelInstallationConditionsLapSlice.States.Where(m => m.Name.Contains(dataTableInstallationConditionsLapSlice.Rows[1][random].ToString().Substring(0, 4))).FirstOrDefault();
                            // Row 2 is turned into a string first and then parsed as an integer.
                            // Text with a fractional part, such as "4000.5", throws
                            // FormatException instead of being rounded.
                            viewModelInstallationConditionsLapSlice.Strength = Convert.ToInt32(dataTableInstallationConditionsLapSlice.Rows[2][random].ToString());
                            viewModelInstallationConditionsLapSlice.MaterialTemperature = Convert.ToDouble(dataTableInstallationConditionsLapSlice.Rows[3][random]);
                            // Convert.ToBoolean on a string accepts only "true" or "false",
                            // ignoring case and surrounding white space. Anything else, including
                            // "1" or "yes", throws FormatException.
                            viewModelInstallationConditionsLapSlice.TieReinforcement = Convert.ToBoolean(dataTableInstallationConditionsLapSlice.Rows[5][random].ToString().ToLower());
                            viewModelInstallationConditionsLapSlice.SelectedDrillBitType = viewModelInstallationConditionsLapSlice.DrillBitTypes.Where(d => d.Name.Contains(dataTableInstallationConditionsLapSlice.Rows[6][random].ToString().Substring(0, 4))).FirstOrDefault();
                            // Hole conditions are matched on only the first two characters of row
                            // 7. Any list item whose Name contains those two characters can match,
                            // and the first one wins.
                            viewModelInstallationConditionsLapSlice.SelectedHoleCondition = viewModelInstallationConditionsLapSlice.HoleConditions.Where(h => h.Name.Contains(dataTableInstallationConditionsLapSlice.Rows[7][random].ToString().Substring(0, 2))).FirstOrDefault();
                            viewModelInstallationConditionsLapSlice.AdhesiveTemp = Convert.ToInt32(dataTableInstallationConditionsLapSlice.Rows[8][random]);
                            viewModelInstallationConditionsLapSlice.RPIRebarCoating = Convert.ToBoolean(dataTableInstallationConditionsLapSlice.Rows[9][random].ToString().ToLower());
                            // The location factor is picked by exact equality between the row 10
                            // value and each item's Value. A number in the table that is not
                            // exactly one of the listed factors leaves the selection null without
                            // an error.
                            viewModelInstallationConditionsLapSlice.SelectedRPILocationFactor = viewModelInstallationConditionsLapSlice.RPILocationFactors.Where(t => t.Value == Convert.ToDouble(dataTableInstallationConditionsLapSlice.Rows[10][random])).FirstOrDefault();
                            // Unlike the other flag rows, rows 11 and 16 are passed to
                            // Convert.ToBoolean as the raw cell object. A text cell is still
                            // parsed as "true" or "false". A DBNull cell throws.
                            viewModelInstallationConditionsLapSlice.RpiExcess = Convert.ToBoolean(dataTableInstallationConditionsLapSlice.Rows[11][random]);
                            viewModelInstallationConditionsLapSlice.RPIAsReq = Convert.ToDouble(dataTableInstallationConditionsLapSlice.Rows[12][random]);
                            viewModelInstallationConditionsLapSlice.RPIAsProv = Convert.ToDouble(dataTableInstallationConditionsLapSlice.Rows[13][random]);
                            // Rows 19 to 22 are set before rows 14 to 18. Each property names its
                            // own row index, so the order of these lines does not change which
                            // cell is read.
                            viewModelInstallationConditionsLapSlice.CalculateTraverseReinforcement = Convert.ToBoolean(dataTableInstallationConditionsLapSlice.Rows[19][random].ToString().ToLower());
                            viewModelInstallationConditionsLapSlice.Atr = Convert.ToInt32(dataTableInstallationConditionsLapSlice.Rows[20][random]);
                            viewModelInstallationConditionsLapSlice.Str = Convert.ToInt32(dataTableInstallationConditionsLapSlice.Rows[21][random]);
                            viewModelInstallationConditionsLapSlice.Ntr = Convert.ToInt32(dataTableInstallationConditionsLapSlice.Rows[22][random]);
                            // Rows 14 to 18 hold the second group of coating, location factor,
                            // excess and area values. They mirror rows 9 to 13 and are matched the
                            // same way.
                            viewModelInstallationConditionsLapSlice.RCIRebarCoating = Convert.ToBoolean(dataTableInstallationConditionsLapSlice.Rows[14][random].ToString().ToLower());
                            viewModelInstallationConditionsLapSlice.SelectedRCILocationFactor = viewModelInstallationConditionsLapSlice.RCILocationFactors.Where(t => t.Value == Convert.ToDouble(dataTableInstallationConditionsLapSlice.Rows[15][random])).FirstOrDefault();
                            viewModelInstallationConditionsLapSlice.RCIExcess = Convert.ToBoolean(dataTableInstallationConditionsLapSlice.Rows[16][random]);
                            viewModelInstallationConditionsLapSlice.RCIAsReq = Convert.ToDouble(dataTableInstallationConditionsLapSlice.Rows[17][random]);
                            viewModelInstallationConditionsLapSlice.RCIAsProv = Convert.ToDouble(dataTableInstallationConditionsLapSlice.Rows[18][random]);

                            // Item 0 of the geometric group must be the lap splice geometry
                            // control. It reads from the "GeometricConditions" table, which has
                            // its own row layout.
                            var vmGeometricConditions = (((((PIR_LapSplice_UCGeometricConditions)navBarGroupGeometricConditions.Items[0])).DataContext)) as PIR_LapSplice_UCGeometricConditionsViewModel;
                            var dataTableGeometricConditionsLapSlice = Globals.Default.TestData.Tables["GeometricConditions"];
                            // A new column is drawn from 2 up to Count minus 1, independently of
                            // the installation column. A geometry table with three columns always
                            // gives column 2.
                            random = (new System.Random()).Next(2, dataTableGeometricConditionsLapSlice.Columns.Count);
                            // Lap splice reads geometric rows 7, 5, 1, 4, 6 and 3. It skips rows 0
                            // and 2, which other presets use for thickness or width and for a
                            // second spacing.
                            vmGeometricConditions.BMEndCover = Convert.ToDouble(dataTableGeometricConditionsLapSlice.Rows[7][random]);
                            vmGeometricConditions.PIBEdgeDistance = Convert.ToDouble(dataTableGeometricConditionsLapSlice.Rows[5][random]);
                            vmGeometricConditions.PIBSpacing = Convert.ToDouble(dataTableGeometricConditionsLapSlice.Rows[1][random]);
                            vmGeometricConditions.PIBSpacingPIToCI = Convert.ToDouble(dataTableGeometricConditionsLapSlice.Rows[4][random]);
                            vmGeometricConditions.CIPBEdgeDistance = Convert.ToDouble(dataTableGeometricConditionsLapSlice.Rows[6][random]);
                            vmGeometricConditions.CIPBSpacing = Convert.ToDouble(dataTableGeometricConditionsLapSlice.Rows[3][random]);

                            // Item 0 of the load group must be the lap splice load control.
                            var vmLoadConditionsLapSlice = (((((userControlLoadConditionsLapSlice)navBarGroupLoadConditions.Items[0])).DataContext)) as userControlLoadConditionsLapSliceViewModel;
                            var dataTableLoadConditionsLapSlice = Globals.Default.TestData.Tables["LoadConditions"];
                            // Another independent column is drawn for the load table, starting at
                            // 2.
                            random = (new System.Random()).Next(2, dataTableLoadConditionsLapSlice.Columns.Count);
                            // Load rows are matched by name on their first four characters. Row 0
                            // sets the load condition and rows 1 and 2 set the two design classes.
                            // Only lap splice reads row 2.
                            vmLoadConditionsLapSlice.SelectedLoadCondition = vmLoadConditionsLapSlice.LoadConditions.Where(l => l.Name.Contains(dataTableLoadConditionsLapSlice.Rows[0][random].ToString().Substring(0, 4))).FirstOrDefault();
                            vmLoadConditionsLapSlice.SelectedDesignClass1 = vmLoadConditionsLapSlice.DesignClass1.Where(l => l.Name.Contains(dataTableLoadConditionsLapSlice.Rows[1][random].ToString().Substring(0, 4))).FirstOrDefault();
                            vmLoadConditionsLapSlice.SelectedDesignClass2 = vmLoadConditionsLapSlice.DesignClass2.Where(l => l.Name.Contains(dataTableLoadConditionsLapSlice.Rows[2][random].ToString().Substring(0, 4))).FirstOrDefault();
                        }
                        catch (Exception ex)
                        {
                            // The message names the preset so the log shows which branch failed.
                            // The exception is also logged by the outer catch.
                            Log.WriteLog("Error while populating data LapSlice", LogType.Error, ex);
                            // Rethrowing hands the exception to the outer catch, which logs it
                            // again and ends the method.
                            throw;
                        }
                        break;
                    // Shear dowels reads installation rows 0 to 4 and 6 to 13, geometric rows 0,
                    // 1, 2, 5 and 7, and load row 0.
                    case DesignPresets.ShearDowels:
                        try
                        {
                            // Item 0 of the installation group must be the shear dowel control.
                            var viewModelInstallationConditionsShearDowels = (((((userControlPIRShearDowels)navBarGroupInstallationConditions.Items[0])).DataContext)) as userControlPIRShearDowelsViewModel;
                            var dataTableInstallationConditionsShearDowels = Globals.Default.TestData.Tables["InstallationConditions"];
                            // From here on every table draws from column 2 upward. With 10 columns
                            // the possible picks are 2 to 9.
                            random = (new System.Random()).Next(2, dataTableInstallationConditionsShearDowels.Columns.Count);

                            viewModelInstallationConditionsShearDowels.SelectedMaterial = viewModelInstallationConditionsShearDowels.Materials.Where(m => m.Name.Contains(dataTableInstallationConditionsShearDowels.Rows[0][random].ToString().Substring(0, 4))).FirstOrDefault();
                            viewModelInstallationConditionsShearDowels.LambdaA = Convert.ToDouble(dataTableInstallationConditionsShearDowels.Rows[4][random]);
                            viewModelInstallationConditionsShearDowels.SelectedState = viewModelInstallationConditionsShearDowels.States.Where(m => m.Name.Contains(dataTableInstallationConditionsShearDowels.Rows[1][random].ToString().Substring(0, 4))).FirstOrDefault();
                            viewModelInstallationConditionsShearDowels.Strength = Convert.ToInt32(dataTableInstallationConditionsShearDowels.Rows[2][random].ToString());
                            viewModelInstallationConditionsShearDowels.MaterialTemperature = Convert.ToDouble(dataTableInstallationConditionsShearDowels.Rows[3][random]);
                            // Row 5, tie reinforcement, is not read for this preset. Its view
                            // model's TieReinforcement keeps whatever value it had.
                            viewModelInstallationConditionsShearDowels.SelectedDrillBitType = viewModelInstallationConditionsShearDowels.DrillBitTypes.Where(d => d.Name.Contains(dataTableInstallationConditionsShearDowels.Rows[6][random].ToString().Substring(0, 4))).FirstOrDefault();
                            viewModelInstallationConditionsShearDowels.SelectedHoleCondition = viewModelInstallationConditionsShearDowels.HoleConditions.Where(h => h.Name.Contains(dataTableInstallationConditionsShearDowels.Rows[7][random].ToString().Substring(0, 2))).FirstOrDefault();
                            viewModelInstallationConditionsShearDowels.AdhesiveTemp = Convert.ToInt32(dataTableInstallationConditionsShearDowels.Rows[8][random]);
                            viewModelInstallationConditionsShearDowels.RPIRebarCoating = Convert.ToBoolean(dataTableInstallationConditionsShearDowels.Rows[9][random].ToString().ToLower());
                            // The row 10 match is stored in LocationFactor rather than in a
                            // Selected property. It uses the same exact-equality rule, so a factor
                            // not in the list gives null.
                            viewModelInstallationConditionsShearDowels.LocationFactor = viewModelInstallationConditionsShearDowels.RPILocationFactors.Where(t => t.Value == Convert.ToDouble(dataTableInstallationConditionsShearDowels.Rows[10][random])).FirstOrDefault();
                            viewModelInstallationConditionsShearDowels.RpiExcess = Convert.ToBoolean(dataTableInstallationConditionsShearDowels.Rows[11][random]);
                            viewModelInstallationConditionsShearDowels.RPIAsReq = Convert.ToDouble(dataTableInstallationConditionsShearDowels.Rows[12][random]);
                            viewModelInstallationConditionsShearDowels.RPIAsProv = Convert.ToDouble(dataTableInstallationConditionsShearDowels.Rows[13][random]);

                            // Item 0 of the geometric group must be the shear dowel geometry
                            // control.
                            var vmGeometricConditions = (((((PIR_ShearDowels_UCGeometricConditions)navBarGroupGeometricConditions.Items[0])).DataContext)) as PIR_ShearDowels_UCGeometricConditionsViewModel;
                            var dataTableGeometricConditionsShearDowels = Globals.Default.TestData.Tables["GeometricConditions"];
                            random = (new System.Random()).Next(2, dataTableGeometricConditionsShearDowels.Columns.Count);
                            // Row 0 goes to WallWidth here. For other presets the same row is read
                            // as WallThickness, BMThickness or Thickness.
                            vmGeometricConditions.WallWidth = Convert.ToDouble(dataTableGeometricConditionsShearDowels.Rows[0][random]);
                            vmGeometricConditions.EndCover = Convert.ToDouble(dataTableGeometricConditionsShearDowels.Rows[7][random]);
                            vmGeometricConditions.EdgeDistance = Convert.ToDouble(dataTableGeometricConditionsShearDowels.Rows[5][random]);
                            vmGeometricConditions.SpacingX = Convert.ToDouble(dataTableGeometricConditionsShearDowels.Rows[1][random]);
                            // Row 2 is read only by this preset, for SpacingY, while row 1 gives
                            // SpacingX.
                            vmGeometricConditions.SpacingY = Convert.ToDouble(dataTableGeometricConditionsShearDowels.Rows[2][random]);

                            // Item 0 of the load group must be the shear dowel load control. Only
                            // the load condition is set.
                            var viewModelLoadConditionsShearDowels = (((((userControlLoadConditionsShearDowels)navBarGroupLoadConditions.Items[0])).DataContext)) as userControlLoadConditionsShearDowelsViewModel;
                            var dataTableLoadConditionsShearDowels = Globals.Default.TestData.Tables["LoadConditions"];
                            random = (new System.Random()).Next(2, dataTableLoadConditionsShearDowels.Columns.Count);
                            // Design class rows are not read for this preset.
                            viewModelLoadConditionsShearDowels.SelectedLoadCondition = viewModelLoadConditionsShearDowels.LoadConditions.Where(l => l.Name.Contains(dataTableLoadConditionsShearDowels.Rows[0][random].ToString().Substring(0, 4))).FirstOrDefault();
                        }
                        catch (Exception ex)
                        {
                            // Log message for shear dowel failures. Rethrown as in the other
                            // branches.
                            Log.WriteLog("Error while populating data shearDowels", LogType.Error, ex);
                            throw;
                        }
                        break;
                    // Special moment frame reads installation rows 0 to 4 and 6 to 10, geometric
                    // rows 0, 1 and 5, and load row 0.
                    case DesignPresets.SpecialMomentFrame:
                        try
                        {
                            // Item 0 of the installation group must be the special moment frame
                            // control.
                            var viewModelInstallationConditionsSMF = (((((userControlPIRSpecialMomentFrame)navBarGroupInstallationConditions.Items[0])).DataContext)) as userControlPIRSpecialMomentFrameViewModel;
                            var dataTableInstallationConditionsSpecialMomentFrame = Globals.Default.TestData.Tables["InstallationConditions"];
                            random = (new System.Random()).Next(2, dataTableInstallationConditionsSpecialMomentFrame.Columns.Count);

                            viewModelInstallationConditionsSMF.SelectedMaterial = viewModelInstallationConditionsSMF.Materials.Where(m => m.Name.Contains(dataTableInstallationConditionsSpecialMomentFrame.Rows[0][random].ToString().Substring(0, 4))).FirstOrDefault();
                            viewModelInstallationConditionsSMF.LambdaA = Convert.ToDouble(dataTableInstallationConditionsSpecialMomentFrame.Rows[4][random]);
                            viewModelInstallationConditionsSMF.SelectedState = viewModelInstallationConditionsSMF.States.Where(m => m.Name.Contains(dataTableInstallationConditionsSpecialMomentFrame.Rows[1][random].ToString().Substring(0, 4))).FirstOrDefault();
                            // Here row 2 goes to Convert.ToInt32 as the raw cell. A text cell is
                            // parsed strictly as an integer, while a numeric cell is converted by
                            // rounding.
                            viewModelInstallationConditionsSMF.Strength = Convert.ToInt32(dataTableInstallationConditionsSpecialMomentFrame.Rows[2][random]);
                            viewModelInstallationConditionsSMF.MaterialTemperature = Convert.ToDouble(dataTableInstallationConditionsSpecialMomentFrame.Rows[3][random]);
                            viewModelInstallationConditionsSMF.SelectedDrillBitType = viewModelInstallationConditionsSMF.DrillBitTypes.Where(d => d.Name.Contains(dataTableInstallationConditionsSpecialMomentFrame.Rows[6][random].ToString().Substring(0, 4))).FirstOrDefault();
                            viewModelInstallationConditionsSMF.SelectedHoleCondition = viewModelInstallationConditionsSMF.HoleConditions.Where(h => h.Name.Contains(dataTableInstallationConditionsSpecialMomentFrame.Rows[7][random].ToString().Substring(0, 2))).FirstOrDefault();
                            viewModelInstallationConditionsSMF.AdhesiveTemp = Convert.ToInt32(dataTableInstallationConditionsSpecialMomentFrame.Rows[8][random]);
                            viewModelInstallationConditionsSMF.RPIRebarCoating = Convert.ToBoolean(dataTableInstallationConditionsSpecialMomentFrame.Rows[9][random].ToString().ToLower());
                            // Rows 11 to 13 are not read for this preset. The branch stops at the
                            // row 10 location factor.
                            viewModelInstallationConditionsSMF.LocationFactor = viewModelInstallationConditionsSMF.RPILocationFactors.Where(t => t.Value == Convert.ToDouble(dataTableInstallationConditionsSpecialMomentFrame.Rows[10][random])).FirstOrDefault();

                            // Item 0 of the geometric group must be the special moment frame
                            // geometry control.
                            var vmGeometricConditions = (((((PIR_SMF_UCGeometricConditions)navBarGroupGeometricConditions.Items[0])).DataContext)) as PIR_SMF_UCGeometricConditionsViewModel;
                            var dataTableGeometricConditionsSMF = Globals.Default.TestData.Tables["GeometricConditions"];
                            random = (new System.Random()).Next(2, dataTableGeometricConditionsSMF.Columns.Count);
                            vmGeometricConditions.Spacing = Convert.ToDouble(dataTableGeometricConditionsSMF.Rows[1][random]);
                            vmGeometricConditions.EdgeDistance = Convert.ToDouble(dataTableGeometricConditionsSMF.Rows[5][random]);
                            // Row 0 goes to WallThickness, and rows 1 and 5 give spacing and edge
                            // distance.
                            vmGeometricConditions.WallThickness = Convert.ToDouble(dataTableGeometricConditionsSMF.Rows[0][random]);

                            // Item 0 of the load group must be the special moment frame load
                            // control. Only row 0 is applied.
                            var viewModelLoadConditionsSMF = (((((userControlLoadConditionsSpecialMomentFrame)navBarGroupLoadConditions.Items[0])).DataContext)) as userControlLoadConditionsSpecialMomentFrameViewModel;
                            var dataTableLoadConditionsSpecialMomentFrame = Globals.Default.TestData.Tables["LoadConditions"];
                            random = (new System.Random()).Next(2, dataTableLoadConditionsSpecialMomentFrame.Columns.Count);
                            viewModelLoadConditionsSMF.SelectedLoadCondition = viewModelLoadConditionsSMF.LoadConditions.Where(l => l.Name.Contains(dataTableLoadConditionsSpecialMomentFrame.Rows[0][random].ToString().Substring(0, 4))).FirstOrDefault();
                            }
                        catch (Exception ex)
                        {
                            // Log message for special moment frame failures. Rethrown to the outer
                            // handler.
                            Log.WriteLog("Error while populating data SMF", LogType.Error, ex);
                            throw;
                        }
                        break;
                    // Special structural wall reads installation rows 0 to 4 and 6 to 10,
                    // geometric rows 0, 1, 5 and 7, and load rows 0 and 1.
                    case DesignPresets.SpecialStructuralWall:
                        try
                        {
                            // Item 0 of the installation group must be the special structural wall
                            // control. Its view model type name is used exactly as declared.
                            var viewModelInstallationConditionsSSW = (((((userControlPIRSpecialStructuralWall)navBarGroupInstallationConditions.Items[0])).DataContext)) as userControlPIRSpecialstructuralWallViewModel;
                            var dataTableInstallationConditionsSpecialStructuralWall = Globals.Default.TestData.Tables["InstallationConditions"];
                            random = (new System.Random()).Next(2, dataTableInstallationConditionsSpecialStructuralWall.Columns.Count);

                            viewModelInstallationConditionsSSW.SelectedMaterial = viewModelInstallationConditionsSSW.Materials.Where(m => m.Name.Contains(dataTableInstallationConditionsSpecialStructuralWall.Rows[0][random].ToString().Substring(0, 4))).FirstOrDefault();
                            viewModelInstallationConditionsSSW.LambdaA = Convert.ToDouble(dataTableInstallationConditionsSpecialStructuralWall.Rows[4][random]);
                            viewModelInstallationConditionsSSW.SelectedState = viewModelInstallationConditionsSSW.States.Where(m => m.Name.Contains(dataTableInstallationConditionsSpecialStructuralWall.Rows[1][random].ToString().Substring(0, 4))).FirstOrDefault();
                            viewModelInstallationConditionsSSW.Strength = Convert.ToInt32(dataTableInstallationConditionsSpecialStructuralWall.Rows[2][random]);
                            viewModelInstallationConditionsSSW.MaterialTemperature = Convert.ToDouble(dataTableInstallationConditionsSpecialStructuralWall.Rows[3][random]);
                            viewModelInstallationConditionsSSW.SelectedDrillBitType = viewModelInstallationConditionsSSW.DrillBitTypes.Where(d => d.Name.Contains(dataTableInstallationConditionsSpecialStructuralWall.Rows[6][random].ToString().Substring(0, 4))).FirstOrDefault();
                            viewModelInstallationConditionsSSW.SelectedHoleCondition = viewModelInstallationConditionsSSW.HoleConditions.Where(h => h.Name.Contains(dataTableInstallationConditionsSpecialStructuralWall.Rows[7][random].ToString().Substring(0, 2))).FirstOrDefault();
                            viewModelInstallationConditionsSSW.AdhesiveTemp = Convert.ToInt32(dataTableInstallationConditionsSpecialStructuralWall.Rows[8][random]);
                            // Row 9 goes to the YE coating flag. It accepts only "true" or "false"
                            // text, as in the other branches.
                            viewModelInstallationConditionsSSW.RPIRebarCoatingYE = Convert.ToBoolean(dataTableInstallationConditionsSpecialStructuralWall.Rows[9][random].ToString().ToLower());
                            // Row 10 is matched against the YE list of location factors by exact
                            // value. A value not in that list gives null.
                            viewModelInstallationConditionsSSW.LocationFactorYE = viewModelInstallationConditionsSSW.RPILocationFactorsYE.Where(t => t.Value == Convert.ToDouble(dataTableInstallationConditionsSpecialStructuralWall.Rows[10][random])).FirstOrDefault();

                            // Item 0 of the geometric group must be the special structural wall
                            // geometry control.
                            var vmGeometricConditions = (((((PIR_SSW_UCGeometricConditions)navBarGroupGeometricConditions.Items[0])).DataContext)) as PIR_SSW_UCGeometricConditionsViewModel;
                            var dataTableGeometricConditionsSSW = Globals.Default.TestData.Tables["GeometricConditions"];
                            random = (new System.Random()).Next(2, dataTableGeometricConditionsSSW.Columns.Count);
                            // End cover comes from row 7 and thickness from row 0. Rows 1 and 5
                            // feed the YE spacing and edge distance.
                            vmGeometricConditions.BMEndCover = Convert.ToDouble(dataTableGeometricConditionsSSW.Rows[7][random]);
                            vmGeometricConditions.BMThickness = Convert.ToDouble(dataTableGeometricConditionsSSW.Rows[0][random]);
                            vmGeometricConditions.PIBSpacingYE = Convert.ToDouble(dataTableGeometricConditionsSSW.Rows[1][random]);
                            vmGeometricConditions.PIBEdgeDistanceYE = Convert.ToDouble(dataTableGeometricConditionsSSW.Rows[5][random]);

                            // Item 0 of the load group must be the special structural wall load
                            // control.
                            var viewModelLoadConditionsSSW = (((((userControlLoadConditionsSpecialStructuralWall)navBarGroupLoadConditions.Items[0])).DataContext)) as userControlLoadConditionsSpecialStructuralWallViewModel;
                            var dataTableLoadConditionsSpecialStructuralWall = Globals.Default.TestData.Tables["LoadConditions"];
                            random = (new System.Random()).Next(2, dataTableLoadConditionsSpecialStructuralWall.Columns.Count);
                            viewModelLoadConditionsSSW.SelectedLoadCondition = viewModelLoadConditionsSSW.LoadConditions.Where(l => l.Name.Contains(dataTableLoadConditionsSpecialStructuralWall.Rows[0][random].ToString().Substring(0, 4))).FirstOrDefault();
                            // Row 1 selects the first design class. Row 2 is not read for this
                            // preset.
                            viewModelLoadConditionsSSW.SelectedDesignClass1 = viewModelLoadConditionsSSW.DesignClass1.Where(l => l.Name.Contains(dataTableLoadConditionsSpecialStructuralWall.Rows[1][random].ToString().Substring(0, 4))).FirstOrDefault();
                        }
                        catch (Exception ex)
                        {
                            // Log message for special structural wall failures. Rethrown to the
                            // outer handler.
                            Log.WriteLog("Error while populating data SSW", LogType.Error, ex);
                            throw;
                        }
                        break;
                    // Starter bars reads installation rows 0 to 13, geometric rows 0, 1, 5 and 7,
                    // and load rows 0 and 1.
                    case DesignPresets.StarterBars:
                        try
                        {
                            // Item 0 of the installation group must be the starter bars control.
                            var viewModelInstallationConditions = (((((userControlPIRStarterBars)navBarGroupInstallationConditions.Items[0])).DataContext)) as userControlPIRStarterBarsViewModel;
                            var dataTableInstallationConditions = Globals.Default.TestData.Tables["InstallationConditions"];
                            random = (new System.Random()).Next(2, dataTableInstallationConditions.Columns.Count);

                            viewModelInstallationConditions.SelectedMaterial = viewModelInstallationConditions.Materials.Where(m => m.Name.Contains(dataTableInstallationConditions.Rows[0][random].ToString().Substring(0, 4))).FirstOrDefault();
                            viewModelInstallationConditions.LambdaA = Convert.ToDouble(dataTableInstallationConditions.Rows[4][random]);
                            viewModelInstallationConditions.SelectedState = viewModelInstallationConditions.States.Where(m => m.Name.Contains(dataTableInstallationConditions.Rows[1][random].ToString().Substring(0, 4))).FirstOrDefault();
                            viewModelInstallationConditions.Strength = Convert.ToInt32(dataTableInstallationConditions.Rows[2][random]);
                            viewModelInstallationConditions.MaterialTemperature = Convert.ToDouble(dataTableInstallationConditions.Rows[3][random]);
                            // Row 5, tie reinforcement, is read in this branch and in lap splice
                            // only.
                            viewModelInstallationConditions.TieReinforcement = Convert.ToBoolean(dataTableInstallationConditions.Rows[5][random].ToString().ToLower());
                            viewModelInstallationConditions.SelectedDrillBitType = viewModelInstallationConditions.DrillBitTypes.Where(d => d.Name.Contains(dataTableInstallationConditions.Rows[6][random].ToString().Substring(0, 4))).FirstOrDefault();
                            viewModelInstallationConditions.SelectedHoleCondition = viewModelInstallationConditions.HoleConditions.Where(h => h.Name.Contains(dataTableInstallationConditions.Rows[7][random].ToString().Substring(0, 2))).FirstOrDefault();
                            viewModelInstallationConditions.AdhesiveTemp = Convert.ToInt32(dataTableInstallationConditions.Rows[8][random]);
                            viewModelInstallationConditions.RPIRebarCoating = Convert.ToBoolean(dataTableInstallationConditions.Rows[9][random].ToString().ToLower());
                            // The row 10 match is stored in SelectedRPILocationFactors. It uses
                            // the same exact-equality lookup as the other presets.
                            viewModelInstallationConditions.SelectedRPILocationFactors = viewModelInstallationConditions.RPILocationFactors.Where(t => t.Value == Convert.ToDouble(dataTableInstallationConditions.Rows[10][random])).FirstOrDefault();
                            viewModelInstallationConditions.RpiExcess = Convert.ToBoolean(dataTableInstallationConditions.Rows[11][random]);
                            viewModelInstallationConditions.RPIAsReq = Convert.ToDouble(dataTableInstallationConditions.Rows[12][random]);
                            viewModelInstallationConditions.RPIAsProv = Convert.ToDouble(dataTableInstallationConditions.Rows[13][random]);

                            // Item 0 of the geometric group must be the starter bars geometry
                            // control.
                            var vmGeometricConditions = (((((PIR_StarterBars_UCGeometricConditions)navBarGroupGeometricConditions.Items[0])).DataContext)) as PIR_StarterBars_UCGeometricConditionsViewModel;
                            var dataTableGeometricConditions = Globals.Default.TestData.Tables["GeometricConditions"];
                            random = (new System.Random()).Next(2, dataTableGeometricConditions.Columns.Count);
                            vmGeometricConditions.Spacing = Convert.ToDouble(dataTableGeometricConditions.Rows[1][random]);
                            vmGeometricConditions.EdgeDistance = Convert.ToDouble(dataTableGeometricConditions.Rows[5][random]);
                            vmGeometricConditions.EndCover = Convert.ToDouble(dataTableGeometricConditions.Rows[7][random]);
                            // Row 0 goes to Thickness, after spacing, edge distance and end cover
                            // from rows 1, 5 and 7.
                            vmGeometricConditions.Thickness = Convert.ToDouble(dataTableGeometricConditions.Rows[0][random]);

                            // Item 0 of the load group must be the starter bars load control.
                            var viewModelLoadConditions = (((((userControlLoadConditionsStarterBars)navBarGroupLoadConditions.Items[0])).DataContext)) as userControlLoadConditionsStarterBarsViewModel;
                            var dataTableLoadConditions = Globals.Default.TestData.Tables["LoadConditions"];
                            random = (new System.Random()).Next(2, dataTableLoadConditions.Columns.Count);
                            viewModelLoadConditions.SelectedLoadCondition = viewModelLoadConditions.LoadConditions.Where(l => l.Name.Contains(dataTableLoadConditions.Rows[0][random].ToString().Substring(0, 4))).FirstOrDefault();
                            // Row 1 selects the first design class by its first four characters.
                            // No match sets it to null.
                            viewModelLoadConditions.SelectedDesignClass1 = viewModelLoadConditions.DesignClass1.Where(l => l.Name.Contains(dataTableLoadConditions.Rows[1][random].ToString().Substring(0, 4))).FirstOrDefault();
                        }
                        catch (Exception ex)
                        {
                            // Log message for starter bars failures. Rethrown to the outer
                            // handler.
                            Log.WriteLog("Error while populating data StarterBars", LogType.Error, ex);
                            throw;
                        }
                        break;
                    // Any other preset value changes nothing and logs nothing.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Final stop for every exception, including those rethrown by the preset branches.
                // A branch failure is therefore logged twice, and the method returns normally with
                // the forms partly filled.
                Log.WriteLog("Error in PopulateTestData ", LogType.Error, ex);
            }
        }
    }
}
