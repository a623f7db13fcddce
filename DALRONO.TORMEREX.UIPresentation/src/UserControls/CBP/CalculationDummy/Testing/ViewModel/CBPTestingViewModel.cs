/*
 * Drives a testing window that reads rectangular-slab anchor test cases from a workbook and runs
 * them through the calculation engine. The constructor sets up the commands, then starts loading
 * on a worker thread. Loading turns each row of the Installation, Geometric and Action sheets into
 * one CBPModel and publishes the list through Data. The Calculate command walks Data and copies
 * each model's inputs into one shared AnchorForce. It then calls the RectangularSlab engine and
 * writes the rounded tension, shear and interaction ratios back onto the model. Close and drag
 * commands act on whichever application window is active.
 */
using CustomControls;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System.Threading.Tasks;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Interfaces.RectangularSlab;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.CalculationDummy.Testing.ViewModel
{
    public class CBPTestingViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for Data. It stays null until a load completes, and it also stays null if
        /// the workbook yields no tables or loading throws.
        /// </summary>
        private ObservableCollection<CBPModel> _data;

        /// <summary>
        /// Commands are created first so bindings have them right away. Loading starts on the
        /// thread pool and the task from WhenAll is not awaited, so the constructor returns before
        /// the workbook is read and Data is filled in later.
        /// </summary>
        public CBPTestingViewModel()
        {
            InitializeCommands();
            Task task1 = Task.Factory.StartNew(() => LoadDataFromExcel());
            Task.WhenAll(task1);
        }

        private void LoadDataFromExcel()
        {
            try
            {
                // Rows are collected in a local collection and assigned to Data in one step at the
                // end. A failure part-way through therefore leaves Data as it was, and the view
                // gets a single change notification for the whole set.
                ObservableCollection<CBPModel> cbpData = new ObservableCollection<CBPModel>();
                // A null result or a workbook with no tables skips the whole block without any
                // message, leaving Data null.
                var dsSheet = LoadTestData.LoadDataFromExcel(DesignPresets.RectangularSlab, @"C:\TORMEREX Test Cases\CBP.xlsx");
                if (dsSheet != null && dsSheet.Tables.Count > 0)
                {
                    DataTable dtInstallation = dsSheet.Tables["Installation"];
                    DataTable dtGeometric = dsSheet.Tables["Geometric"];
                    DataTable dtAction = dsSheet.Tables["Action"];
                    // All three sheets must exist and have at least one row. Otherwise the thrown
                    // exception lands in the catch below and is shown to the user.
                    if (dtInstallation == null || dtInstallation.Rows.Count == 0 ||
                        dtGeometric == null || dtGeometric.Rows.Count == 0 ||
                        dtAction == null || dtAction.Rows.Count == 0)
                        throw new Exception("Invalid Test Data.");

                    // The three sheets are matched by row position, so row i of Installation,
                    // Geometric and Action together make one test case. The loop count comes from
                    // Installation, so if Geometric or Action has fewer rows, indexing past their
                    // end throws and the whole load is abandoned. Extra rows in those two sheets
                    // are ignored.
                    for (int i = 0; i < dtInstallation.Rows.Count; i++)
                    {
                        CBPModel cbpModel = new CBPModel();
                        //Installation Sheet
                        cbpModel.IsAnchorShear = Convert.ToBoolean(dtInstallation.Rows[i]["IsAnchorShear"]);
                        cbpModel.IsAnchorTension = Convert.ToBoolean(dtInstallation.Rows[i]["IsAnchorTension"]);
                        cbpModel.IsCloslySpaced = Convert.ToBoolean(dtInstallation.Rows[i]["IsCloslySpaced"]);
                        cbpModel.IsSupplemental = Convert.ToBoolean(dtInstallation.Rows[i]["IsSupplemental"]);
                        cbpModel.LongTerm = dtInstallation.Rows[i]["LongTerm"].ToString();
                        cbpModel.ShortTerm = dtInstallation.Rows[i]["ShortTerm"].ToString();
                        cbpModel.Strength = Convert.ToDouble(dtInstallation.Rows[i]["Strength"]);
                        // Selection objects are rebuilt as new instances carrying only the Value
                        // read from the sheet. Convert.ToInt32 throws on an empty (DBNull) or
                        // non-numeric cell, which aborts loading for every row.
                        cbpModel.SelectedDirection = new Direction() { Value = Convert.ToInt32(dtInstallation.Rows[i]["SelectedDirection"]) };
                        cbpModel.SelectedEdge = new Edge() { Value = Convert.ToInt32(dtInstallation.Rows[i]["SelectedEdge"]) };
                        cbpModel.SelectedHoleCondition = new HoleCondition() { Value = dtInstallation.Rows[i]["SelectedHoleCondition"].ToString() };
                        // SelectedLoadState is assigned again from the Action sheet further down,
                        // so the model ends up with the Action sheet's value.
                        cbpModel.SelectedLoadState = new LoadState() { Value = Convert.ToInt32(dtInstallation.Rows[i]["SelectedLoadState"]) };
                        cbpModel.SelectedLocation = dtInstallation.Rows[i]["SelectedLocation"].ToString();
                        cbpModel.SelectedMethod = new Method() { Value = Convert.ToInt32(dtInstallation.Rows[i]["SelectedMethod"]) };
                        cbpModel.SelectedSpacingShear = new SpacingShear() { Value = Convert.ToInt32(dtInstallation.Rows[i]["SelectedSpacingShear"]) };
                        cbpModel.SelectedSpacingTension = new SpacingTension() { Value = Convert.ToInt32(dtInstallation.Rows[i]["SelectedSpacingTension"]) };
                        // Temperature range takes two columns, one for the short-term value and
                        // one for the long-term value.
                        cbpModel.SelectedTemperatureRange = new TemperatureRange() { ShortTermValue = Convert.ToInt32(dtInstallation.Rows[i]["SelectedTemperatureRangeShortTermValue"]), LongTermValue = Convert.ToInt32(dtInstallation.Rows[i]["SelectedTemperatureRangeLongTermValue"]) };
                        // The base material type also carries its strength bounds, read from two
                        // extra columns of the same row.
                        cbpModel.SelectedType = new BaseMaterialType() { Value = Convert.ToInt32(dtInstallation.Rows[i]["SelectedBaseMaterialType"]), StrengthMaximum = Convert.ToInt32(dtInstallation.Rows[i]["StrengthMaximum"]), StrengthMinimum = Convert.ToInt32(dtInstallation.Rows[i]["StrengthMinimum"]) };
                        cbpModel.SelectedState = new State() { Value = dtInstallation.Rows[i]["SelectedState"].ToString() };

                        //Geometric Sheet
                        cbpModel.BaseMaterialThickness = Convert.ToDouble(dtGeometric.Rows[i]["BaseMaterialThickness"]);
                        cbpModel.BasePlateThickness = Convert.ToDouble(dtGeometric.Rows[i]["BasePlateThickness"]);
                        cbpModel.DegofRestraint = Convert.ToInt32(dtGeometric.Rows[i]["DegofRestraint"]);
                        cbpModel.EdgeCxMinus = dtGeometric.Rows[i]["EdgeCxMinus"].ToString();
                        cbpModel.EdgeCxPlus = dtGeometric.Rows[i]["EdgeCxPlus"].ToString();
                        cbpModel.EdgeCyMinus = dtGeometric.Rows[i]["EdgeCyMinus"].ToString();
                        cbpModel.EdgeCyPlus = dtGeometric.Rows[i]["EdgeCyPlus"].ToString();
                        cbpModel.GroutStrength = Convert.ToInt32(dtGeometric.Rows[i]["GroutStrength"]);
                        cbpModel.IsEdgeCxMinus = Convert.ToBoolean((dtGeometric.Rows[i]["IsEdgeCxMinus"]));
                        cbpModel.IsEdgeCxPlus = Convert.ToBoolean((dtGeometric.Rows[i]["IsEdgeCxPlus"]));
                        cbpModel.IsEdgeCyMinus = Convert.ToBoolean((dtGeometric.Rows[i]["IsEdgeCyMinus"]));
                        cbpModel.IsEdgeCyPlus = Convert.ToBoolean((dtGeometric.Rows[i]["IsEdgeCyPlus"]));
                        cbpModel.LocationX = Convert.ToDouble(dtGeometric.Rows[i]["LocationX"]);
                        cbpModel.LocationY = Convert.ToDouble(dtGeometric.Rows[i]["LocationY"]);
                        cbpModel.SelectedPatternType = new PatternType() { Value = Convert.ToInt32(dtGeometric.Rows[i]["SelectedPatternType"]) };
                        cbpModel.SelectedPlateShape = new PlateShape() { Value = Convert.ToInt32(dtGeometric.Rows[i]["SelectedPlateShape"]) };
                        cbpModel.SelectedProfileMember = new ProfileMember() { Value = Convert.ToInt32(dtGeometric.Rows[i]["SelectedProfileMember"]) };
                        cbpModel.SelectedProfileType = new ProfileType() { Value = Convert.ToInt32(dtGeometric.Rows[i]["SelectedProfileType"]) };
                        cbpModel.SelectedStandoffType = new StandoffType() { Value = Convert.ToInt32(dtGeometric.Rows[i]["SelectedStandoffType"]) };
                        ((IuserControlRectangularslabGeometricViewModel)cbpModel).SelectedType = new BaseMaterialForm() { Value = Convert.ToInt32(dtGeometric.Rows[i]["SelectedType"]) };
                        cbpModel.StandoffDistance = Convert.ToDouble(dtGeometric.Rows[i]["StandoffDistance"]);
                        ((IuserControlRectangularslabGeometricViewModel)cbpModel).Strength = Convert.ToInt32(dtGeometric.Rows[i]["Strength"]);

                        //Action Sheet
                        cbpModel.CoverBase = Convert.ToDouble(dtAction.Rows[i]["CoverBase"]);
                        cbpModel.CoverEdge = Convert.ToDouble(dtAction.Rows[i]["CoverEdge"]);
                        cbpModel.ForceXAxis = Convert.ToDouble(dtAction.Rows[i]["ForceXAxis"]);
                        cbpModel.ForceYAxis = Convert.ToDouble(dtAction.Rows[i]["ForceYAxis"]);
                        cbpModel.ForceZAxis = Convert.ToDouble(dtAction.Rows[i]["ForceZAxis"]);
                        cbpModel.IsResultsinASD = Convert.ToBoolean(dtAction.Rows[i]["IsResultsinASD"]);
                        cbpModel.IsShorttermLoading = Convert.ToBoolean(dtAction.Rows[i]["IsShorttermLoading"]);
                        cbpModel.IsTorquedAnchor = Convert.ToBoolean(dtAction.Rows[i]["IsTorquedAnchor"]);
                        cbpModel.LoadReversalX = Convert.ToInt32(dtAction.Rows[i]["LoadReversalX"]);
                        cbpModel.LoadReversalY = Convert.ToInt32(dtAction.Rows[i]["LoadReversalY"]);
                        cbpModel.MomentXAxis = Convert.ToDouble(dtAction.Rows[i]["MomentXAxis"]);
                        cbpModel.MomentYAxis = Convert.ToDouble(dtAction.Rows[i]["MomentYAxis"]);
                        cbpModel.MomentZAxis = Convert.ToDouble(dtAction.Rows[i]["MomentZAxis"]);
                        cbpModel.SelectedBaseCondition = new BaseCondition() { Value = Convert.ToInt32(dtAction.Rows[i]["SelectedBaseCondition"]) };
                        cbpModel.SelectedLoadcombination = new LoadCombination() { Value = Convert.ToInt32(dtAction.Rows[i]["SelectedLoadcombination"]) };
                        cbpModel.SelectedLoadState = new LoadState() { Value = Convert.ToInt32(dtAction.Rows[i]["SelectedLoadState"]) };
                        cbpModel.SelectedSeismicConditionN = new SeismicConditionN() { Value = Convert.ToInt32(dtAction.Rows[i]["SelectedSeismicConditionN"]) };
                        cbpModel.SelectedSeismicConditionV = new SeismicConditionV() { Value = Convert.ToInt32(dtAction.Rows[i]["SelectedSeismicConditionV"]) };
                        cbpModel.SustainedLoadN = Convert.ToInt32(dtAction.Rows[i]["SustainedLoadN"]);

                        cbpData.Add(cbpModel);
                    }
                    // Runs on the worker thread, so the Data setter raises PropertyChanged from
                    // that thread.
                    Data = cbpData;
                }
            }
            catch (Exception ex)
            {
                // The load runs off the UI thread, so the message box is marshalled onto the
                // dispatcher before it is shown. Invoke blocks the worker until the box is
                // dismissed.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    WPFMessageBox.Show("Error", "Error while loading data." + Environment.NewLine + ex.Message,
                                        WPFMessageBoxButtons.Ok);
                });
            }
        }

        #region Commands
        public ICommand Calculate { get; set; }
        public ICommand CloseButtonCommand { get; set; }
        public ICommand DragCommand { get; set; }

        /// <summary>
        /// Each command pairs an execute handler with a can-execute check. All three checks return
        /// true, so the commands are always enabled.
        /// </summary>
        private void InitializeCommands()
        {
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            DragCommand = new CustomCommand(OnDragClick, CanDrag);
            Calculate = new CustomCommand(OnCalculate, CanCalculate);
        }

        //Window Close
        private bool CanClose(object obj)
        {
            return true;
        }

        //Window Drag
        private bool CanDrag(object obj)
        {
            return true;
        }

        //Window Dragging
        private void OnDragClick(object obj)
        {
            // The active window is looked up at each call rather than held, so the command acts on
            // whichever window has focus and does nothing when none is active. Window.DragMove
            // throws InvalidOperationException unless the left mouse button is pressed.
            var wnd = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
            if (wnd == null) return;
            wnd.DragMove();
        }

        //Windows Close button
        private void OnCloseButtonClick(object obj)
        {
            // Uses the same lookup as dragging and closes whichever window is active at the time
            // of the call.
            var wnd = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
            if (wnd == null) return;
            wnd.Close();
        }

        private bool CanCalculate(object obj)
        {
            return true;
        }

        //Calculation
        private void OnCalculate(object obj)
        {
            try
            {
                // A single AnchorForce is created and reused for every row.
                // AssignVariablesForCalculation runs once here, so whatever it fills in, such as
                // the anchor locations read below, is shared by all test cases. Only the fields
                // assigned inside the loop change from row to row.
                var anchorForce = new AnchorForce();
                anchorForce.IsActiveAnchor = true;

                anchorForce = RectangularSlab.Instance.AssignVariablesForCalculation(anchorForce);

                // Data is null if loading has not finished or has failed; iterating it then
                // throws, and the catch below reports the error. A failure part-way through leaves
                // earlier rows with their results and later rows unchanged.
                foreach (var item in Data)
                {
                    anchorForce.Nuz = item.ForceZAxis;
                    anchorForce.Nux = item.ForceXAxis;
                    anchorForce.Nuy = item.ForceYAxis;
                    anchorForce.Muz = item.MomentZAxis;
                    anchorForce.Mux = item.MomentXAxis;
                    anchorForce.Muy = item.MomentYAxis;
                    // Any standoff type whose Value is not 1 counts as a standoff.
                    anchorForce.IsStandOff = (item.SelectedStandoffType.Value != 1);
                    anchorForce.Prof_e_X = item.LocationX;
                    anchorForce.Prof_e_Y = item.LocationY;
                    anchorForce.B_Strength = item.Strength;
                    // The design method comes from the global settings, not from the row's
                    // SelectedMethod.
                    anchorForce.SelectedDesignMethod = Globals.Default.SelectedDesignMethod;
                    anchorForce.L_Combination = item.SelectedLoadcombination;
                    anchorForce.CoverBase = item.CoverBase;
                    anchorForce.CoverEdge = item.CoverEdge;
                    anchorForce.SelectedBaseMaterialType = item.SelectedType;
                    anchorForce.SelectedState = item.SelectedState;
                    anchorForce.R_Supplemental = item.IsSupplemental;
                    anchorForce.L_State = item.SelectedLoadState;
                    anchorForce.L_SeismicN = item.SelectedSeismicConditionN;
                    anchorForce.L_SeismicV = item.SelectedSeismicConditionV;
                    anchorForce.R_SpacingN = item.SelectedSpacingTension;
                    anchorForce.R_SpacingV = item.SelectedSpacingShear;
                    anchorForce.SelectedStandoffType = item.SelectedStandoffType;
                    anchorForce.R_SpacingV = item.SelectedSpacingShear;
                    anchorForce.StandoffDistance = item.StandoffDistance;
                    anchorForce.BasePlateThickness = item.BasePlateThickness;
                    anchorForce.DegofRestraint = item.DegofRestraint;
                    anchorForce.BaseMaterialThickness = item.BaseMaterialThickness;
                    anchorForce.SelectedEdge = anchorForce.R_Edge = item.SelectedEdge;
                    anchorForce.SelectedTemperatureRange = item.SelectedTemperatureRange;
                    anchorForce.ShortTerm = item.ShortTerm;
                    anchorForce.LongTerm = item.LongTerm;
                    anchorForce.L_Sustained = item.SustainedLoadN;
                    anchorForce.L_ReversalX = item.LoadReversalX;
                    anchorForce.L_ReversalY = item.LoadReversalY;
                    anchorForce.IsCloslySpaced = item.IsCloslySpaced;
                    anchorForce.P_TYPE = item.SelectedProfileType;
                    // Grouping depends on the shared anchor locations, not on the row, so it is
                    // the same for every test case.
                    anchorForce.A_GROUPING = anchorForce.AnchorLocations.Count > 1;
                    anchorForce.SelectedHoleCondition = item.SelectedHoleCondition;
                    anchorForce.SelectedPlateShape = item.SelectedPlateShape;
                    anchorForce.SelectedDesignPreset = Shared.DesignPresets.RectangularSlab;

                    RectangularSlab.Instance.CalculationEngine.Calculate(anchorForce);

                    // Demand-to-capacity ratios become percentages with two decimals. For example,
                    // a DCR_N_Max of 0.87654 becomes 87.654 and rounds to 87.65. Math.Round
                    // defaults to rounding exact midpoints to the even digit.
                    double tensionCapacity = Math.Round((anchorForce.DCR_N_Max * 100), 2);
                    double shearCapacity = Math.Round((anchorForce.DCR_V_Max * 100), 2);
                    double interaction = Math.Round((anchorForce.DCR_Interaction * 100), 2);

                    // Results are written back onto the model objects already held in Data, so
                    // Data's own setter is not raised here.
                    item.N = tensionCapacity;
                    item.V = shearCapacity;
                    item.I = interaction;
                }

            }
            catch (Exception ex)
            {
                // Shown directly without going through the dispatcher, and unlike load errors the
                // exception is also written to the log.
                WPFMessageBox.Show(LocalizedText.Error, ex.Message, WPFMessageBoxButtons.Ok);
                Log.WriteLog("Error in function OnCalculate", LogType.Error, ex);
            }
        }
        #endregion

        public ObservableCollection<CBPModel> Data
        {
            get { return _data; }
            // Replacing the collection raises PropertyChanged for Data; changes to items inside
            // the collection do not pass through this setter.
            set { _data = value; RaisePropertyChanged("Data"); }
        }

        #region PROPERTY CHANGED EVENT RAISER

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            // The null-conditional invoke does nothing when no handler is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
