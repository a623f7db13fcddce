/*
 * Builds the tension and shear chart rows for each anchor, wires the dialog's commands and context
 * menu, and exposes the collections and flags the view binds to. GetTensionGraphdata and
 * GetShearGraphdata each turn one AnchorForce into a list of GraphData rows and store that list on
 * the AnchorData passed with it. Which rows appear depends on the anchor group id, the L_State and
 * L_SeismicN pair, the global design preset and the standoff type. Anchor selection is read from
 * IsChecked on the items in AnchorSize, and CellValueChanged, OnCompareClick and OnSpecClicked all
 * filter on it. Property setters raise PropertyChanged with their own name so bound controls
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using CustomControls;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorTree;
using DALRONO.TORMEREX.BusinessLogic.Models;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System.Windows;
using System.Windows.Controls;
using BusinessObjects.BusinessObjects;
using DevExpress.Xpf.DocumentViewer;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        #region "Code related to visualization"

        /// <summary>
        /// Builds all seven candidate rows first and then picks a subset by AnchorGroupId: group 1
        /// gets steel, breakout and pullout; group 2 gets steel, breakout, bond and sustained bond;
        /// group 3 gets steel, breakout and side-face blowout. In each group the ductility row is
        /// inserted after breakout, or after pullout in group 1, when the seismic condition holds.
        /// Any other group id leaves the list empty. A null additionalProperties makes the final
        /// assignment throw, and the catch only logs it, so nothing is stored.
        /// </summary>
        public void GetTensionGraphdata(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorForce anchorForce, AnchorData additionalProperties) 
        {
            try
            {
                List<GraphData> TensionGraphdata = new List<GraphData>();
                if (anchorForce != null && additionalProperties != null)
                {
                    #region "Different Graph calculation based on Anchor group for Tension Demand"
                    // Steel Strength
                    GraphData SteelStrength = new GraphData()
                    {
                        DesignProof = "Steel Strength",
                        Demand = anchorForce.Demand_Steel_N,
                        Capacity = anchorForce.Capacity_Steel_N,
                        Utilization = anchorForce.DCR_Tension_Steel
                    };
                    // Concrete Breakout Strength
                    GraphData BreakoutStrength = new GraphData()
                    {
                        DesignProof = "Concrete Breakout Strength",
                        Demand = anchorForce.N_Demand_Breakout,
                        Capacity = anchorForce.N_Capacity_Breakout,
                        Utilization = anchorForce.DCR_N_Breakout
                    };
                    // Pullout Strength
                    GraphData PulloutStrength = new GraphData()
                    {
                        DesignProof = "Pullout Strength",
                        Demand = anchorForce.N_Demand_Pullout,
                        Capacity = anchorForce.Capacity_Pullout,
                        Utilization = anchorForce.DCR_N_Pullout
                    };
                    // Steel Ductility Requirement
                    GraphData SeismicSteelDuctility = new GraphData()
                    {
                        DesignProof = "Steel Ductility Requirement",
                        Demand = anchorForce.Demand_Steel_N,
                        Capacity = anchorForce.Nsa_Mod,
                        Utilization = anchorForce.DCR_N_Steel_Mod
                    };
                    //Bond Strength
                    GraphData BondStrength = new GraphData()
                    {
                        DesignProof = "Bond Strength",
                        Demand = anchorForce.Tension_Demand,
                        Capacity = anchorForce.Tension_Capacity,
                        Utilization = anchorForce.DCR_N_Bond
                    };
                    // Bond Strength with Sustained Load
                    GraphData BondStrengthwithSus = new GraphData()
                    {
                        DesignProof = "Sustained Load Bond Strength",
                        Demand = anchorForce.Tension_Demand_Sustained,
                        Capacity = anchorForce.Tension_Capacity_Sustained,
                        Utilization = anchorForce.DCR_N_Bond_Sustained
                    };
                    // Side-Face Blowout
                    GraphData SideFaceBlowout = new GraphData()
                    {
                        DesignProof = "Side-Face Blowout",
                        Demand = anchorForce.Final_Demand,
                        Capacity = anchorForce.Final_Capacity,
                        Utilization = anchorForce.Final_DCR_N_Blowout
                    };
                    // Worked case: AnchorGroupId 1, L_State.Value 4 and L_SeismicN.Name
                    // "17.2.3.4.3 (a)" give four rows in this order: steel, breakout, pullout and
                    // steel ductility. With L_State.Value 3, the same anchor gives only the first
                    // three.
                    if (additionalProperties.AnchorGroupId == 1)
                    {
                        // Anchor rative in group 1
                        TensionGraphdata.Add(SteelStrength);
                        TensionGraphdata.Add(BreakoutStrength);
                        TensionGraphdata.Add(PulloutStrength);
                        // The ductility row needs both an even L_State value from 2 to 8 and an
                        // exact, case-sensitive match on the seismic name. If L_State or
                        // L_SeismicN is null, the exception goes to the catch, and the properties
                        // keep their earlier list.
                        if (((anchorForce.L_State.Value == 2) || (anchorForce.L_State.Value == 4) ||
                           (anchorForce.L_State.Value == 6) || (anchorForce.L_State.Value == 8)) &&
                           (anchorForce.L_SeismicN.Name == "17.2.3.4.3 (a)")) // if In 0C-4/0F-4/2C-4/2F-4
                        {
                            TensionGraphdata.Add(SeismicSteelDuctility);
                        }
                    }
                    else if (additionalProperties.AnchorGroupId == 2)
                    {
                        // Anchor Rod in group 2
                        TensionGraphdata.Add(SteelStrength);
                        TensionGraphdata.Add(BreakoutStrength);
                        if (((anchorForce.L_State.Value == 2) || (anchorForce.L_State.Value == 4) ||
                           (anchorForce.L_State.Value == 6) || (anchorForce.L_State.Value == 8)) &&
                           (anchorForce.L_SeismicN.Name == "17.2.3.4.3 (a)")) // if In 0C-4/0F-4/2C-4/2F-4
                        {
                            TensionGraphdata.Add(SeismicSteelDuctility);
                        }
                        // The list keeps insertion order, so for group 2 the bond rows always
                        // follow the steel and breakout rows and any ductility row.
                        TensionGraphdata.Add(BondStrength);
                        TensionGraphdata.Add(BondStrengthwithSus);
                    }
                    else if (additionalProperties.AnchorGroupId == 3)
                    {
                        // Anchor group 3
                        TensionGraphdata.Add(SteelStrength);
                        TensionGraphdata.Add(BreakoutStrength);
                        if (((anchorForce.L_State.Value == 2) || (anchorForce.L_State.Value == 4) ||
                           (anchorForce.L_State.Value == 6) || (anchorForce.L_State.Value == 8)) &&
                           (anchorForce.L_SeismicN.Name == "17.2.3.4.3 (a)")) // if In 0C-4/0F-4/2C-4/2F-4
                        {
                            TensionGraphdata.Add(SeismicSteelDuctility);
                        }
                        TensionGraphdata.Add(SideFaceBlowout);
                    }
                    #endregion
                }
                // This runs even when anchorForce is null. The previous rows are then replaced by
                // an empty list instead of being kept.
                additionalProperties.TensionGraphdataProperties = TensionGraphdata;
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error in GetTensionGraphdata:", LogType.Error, exception);
            }
        }

        /// <summary>
        /// Unlike the tension builder, this ignores the anchor group and branches on the global
        /// design preset. When anchorForce is not null, the steel row is always added, and it comes
        /// last. When anchorForce is null an empty list is stored. additionalProperties is not
        /// checked, so a null there ends in the logged catch.
        /// </summary>
        private void GetShearGraphdata(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorForce anchorForce, AnchorData additionalProperties) 
        {
            try
            {
                List<GraphData> ShearGraphdata = new List<GraphData>();
                if (anchorForce != null)
                {
                    // Steel Strength 
                    GraphData SteelStrength = new GraphData()
                    {
                        DesignProof = "Steel Strength",
                        Demand = anchorForce.Demand_Steel_V,
                        Capacity = anchorForce.Capacity_Steel_V,
                        Utilization = anchorForce.DCR_Shear_Steel
                    };
                    // Worked case: with preset RectangularSlab and standoff "None", the rows are
                    // breakout, pryout and steel. With a named standoff, the lever-arm row comes
                    // after pryout, for four rows. Any other preset yields only the steel row.
                    if ((Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab) ||
                       (Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember))
                    {
                        // Concrete Breakout Strength
                        GraphData BreakoutStrength =
                            anchorForce.DCR_V_Breakout_1 != null
                                ? new GraphData()
                                {
                                    DesignProof = "Concrete Breakout Strength",
                                    Demand = anchorForce.DCR_V_Breakout_1.Vu,
                                    Capacity = anchorForce.DCR_V_Breakout_1.PHI_Vcbg,
                                    Utilization = anchorForce.DCR_V_Breakout_1.DCR_V_Breakout
                                }
                                : new GraphData()
                                {
                                    DesignProof = "Concrete Breakout Strength",
                                    Demand = 0,
                                    Capacity = 0,
                                    Utilization = 0
                                };
                        // Pryout Strength
                        GraphData PryoutStrength = new GraphData()
                        {
                            DesignProof = "Pryout Strength",
                            Demand = anchorForce.V_Demand_Pryout,
                            Capacity = anchorForce.V_Capacity_Pryout,
                            Utilization = anchorForce.DCR_V_Pryout
                        };
                        // Steel Strength (Lever Arm)
                        GraphData SeismicSteelLeverStrength = new GraphData()
                        {
                            DesignProof = "Steel Strength (Lever Arm)",
                            Demand = anchorForce.Demand_Lever,
                            Capacity = anchorForce.Capacity_Lever,
                            Utilization = anchorForce.DCR_V_Steel_Lever
                        };
                        ShearGraphdata.Add(BreakoutStrength);
                        ShearGraphdata.Add(PryoutStrength);
                        // The comparison is exact and case-sensitive. A null SelectedStandoffType
                        // throws and is logged, and the shear rows are not stored.
                        if (anchorForce.SelectedStandoffType.Name != "None")
                        {
                            ShearGraphdata.Add(SeismicSteelLeverStrength);
                        }
                    }
                    ShearGraphdata.Add(SteelStrength);
                }
                additionalProperties.ShearGraphdataProperties = ShearGraphdata;
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error in GetShearGraphdata:", LogType.Error, exception);
            }
        }

        #endregion

        /// <summary>
        /// Each CustomCommand pairs an execute handler with a can-execute predicate. Every
        /// predicate used here returns true, so command availability is not gated by them. The
        /// calculate and compare buttons are enabled or disabled through CalculateButtonIsEnable
        /// and CompareButtonIsEnable instead.
        /// </summary>
        private void InitializeCommands()
        {

            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            DragCommand = new CustomCommand(OnDragClick, CanDrag);
            CalculateNVIValuesCommand = new CustomCommand(OnCalculateAllClick, CanCalculate);
            CompareAnchorsCommand = new CustomCommand(OnCompareClick, CanCompare);
            TextChangedCommand = new CustomCommand(OnEmbedmentChanged, CanExecute);
            CtxMenuCommand = new CustomCommand(OnCtxMenuClicked, CanClick);
            SpecificationNotesCommand = new CustomCommand(OnSpecClicked, CanSpecClick);
        }

        private void InitializeContextMenuItems()
        {
            // Assigning a new collection goes through the CtxMenuOptions setter, so a bound menu
            // is notified of the replacement.
            CtxMenuOptions = new ObservableCollection<ContextMenuOption>();
            // The menu's Value is the key for its action. "Set Active" is 1, "Custom Anchor" is 2.
            CtxMenuOptions.Add(new ContextMenuOption() { Value = 1, Name = "Set Active" });
            CtxMenuOptions.Add(new ContextMenuOption() { Value = 2, Name = "Custom Anchor" });
        }

        /// <summary>
        /// Holds the rows the user checks. Its setter notifies only when the whole collection is
        /// replaced. Adding or removing items notifies through ObservableCollection itself.
        /// </summary>
        public ObservableCollection<AnchorData> AnchorSize
        {
            get
            {
                return _anchorSize;
            }
            set
            {
                _anchorSize = value;
                this.RaisePropertyChanged("AnchorSize");
            }
        }

        public ObservableCollection<AnchorData> MasterAnchorSizeForSODM
        {
            get
            {
                return _masterAnchorSizeForSODM;
            }
            set
            {
                _masterAnchorSizeForSODM = value;
                this.RaisePropertyChanged("MasterAnchorSizeForSODM");
            }
        }

        public System.Data.DataSet AnchorData
        {
            get
            {
                return _anchorData;
            }
            set
            {
                _anchorData = value;
                this.RaisePropertyChanged("AnchorData");
            }
        }

        public ObservableCollection<AnchorData> MechanicalResults
        {
            get
            {
                return _mechanicalResults;
            }
            set
            {
                _mechanicalResults = value;
                this.RaisePropertyChanged("MechanicalResults");
            }
        }

        public ObservableCollection<AnchorData> AdhesiveResults
        {
            get
            {
                return _adhesiveResults;
            }
            set
            {
                _adhesiveResults = value;
                this.RaisePropertyChanged("AdhesiveResults");
            }
        }

        public ObservableCollection<AnchorData> CIPResults
        {
            get
            {
                return _cIPResults;
            }
            set
            {
                _cIPResults = value;
                this.RaisePropertyChanged("CIPResults");
            }
        }

        public ObservableCollection<ContextMenuOption> CtxMenuOptions
        {
            get
            {
                return _ctxMenuOptions;
            }
            set
            {
                _ctxMenuOptions = value;
                this.RaisePropertyChanged("CtxMenuOptions");
            }
        }

        public bool ShowLoadingPanel
        {
            get
            {
                return _showLoadingPanel;
            }
            set
            {
                _showLoadingPanel = value;
                this.RaisePropertyChanged("ShowLoadingPanel");
            }
        }

        /// <summary>
        /// OnCalculateAllClick sets this to false while a calculation runs and back to true after
        /// it.
        /// </summary>
        public bool CalculateButtonIsEnable
        {
            get
            {
                return _calculateButtonIsEnable;
            }
            set
            {
                _calculateButtonIsEnable = value;
                this.RaisePropertyChanged("CalculateButtonIsEnable");
            }
        }

        /// <summary>
        /// CellValueChanged sets this to true only when at least two anchors are checked.
        /// </summary>
        public bool CompareButtonIsEnable
        {
            get
            {
                return _compareButtonIsEnable;
            }
            set
            {
                _compareButtonIsEnable = value;
                this.RaisePropertyChanged("CompareButtonIsEnable");
            }
        }

        public ObservableCollection<HoleCondition> HoleConditions
        {
            get { return _holeConditions; }
            set
            {
                _holeConditions = value;
                this.RaisePropertyChanged("HoleConditions");
            }
        }

        public ObservableCollection<Method> Methods
        {
            get { return _methods; }
            set
            {
                _methods = value;
                this.RaisePropertyChanged("Methods");
            }
        }

        public ObservableCollection<Location> LocationList
        {
            get { return _locationList; }
            set
            {
                _locationList = value;
                RaisePropertyChanged("LocationList");
            }
        }

        /// <summary>
        /// Backing store for ExpandCurrentColumn. It is public, so code outside this class can read
        /// it or replace it.
        /// </summary>
        public ICommand _Expand { get; set; }
        /// <summary>
        /// Creates an ExpandCommand on the first get and returns that cached instance afterwards,
        /// unless the setter has replaced it.
        /// </summary>
        public ICommand ExpandCurrentColumn
        {
            get
            {
                if (_Expand == null)
                    _Expand = new ExpandCommand();

                return _Expand;
            }
            set { _Expand = value; }
        }

        public ICommand _Collapse { get; set; }
        /// <summary>
        /// Lazily creates and caches a CollapseCommand in the same way ExpandCurrentColumn does.
        /// </summary>
        public ICommand CollapseCurrentColumn
        {
            get
            {
                if (_Collapse == null)
                    _Collapse = new CollapseCommand();

                return _Collapse;
            }
            set { _Collapse = value; }
        }
        public ICommand CtxMenuCommand { get; set; }
        public ICommand TextChangedCommand { get; set; }

        public ICommand CloseButtonCommand { get; set; }

        public ICommand CompareAnchorsCommand { get; set; }

        public ICommand SpecificationNotesCommand { get; set; }

        public ICommand DragCommand { get; set; }

        public ICommand CalculateNVIValuesCommand { get; set; }

        /// <summary>
        /// Each get returns a new DelegateCommand that forwards its parameter to CellValueChanged,
        /// so two reads never give the same instance.
        /// </summary>
        public ICommand CellValueChangedCommand
        {
            get
            {
                return new DevExpress.Mvvm.DelegateCommand<object>((obj) => CellValueChanged(obj));
            }
        }

        /// <summary>
        /// The argument is ignored, and the state is read from AnchorSize instead. Worked case: two
        /// checked rows enable compare, while one or zero disable it. A null AnchorSize throws and
        /// is logged, and CompareButtonIsEnable keeps its last value.
        /// </summary>
        private void CellValueChanged(object args)
        {
            try
            {
                List<AnchorData> selectedAnchors = AnchorSize.Where(t => t.IsChecked == true).ToList();
                if (selectedAnchors != null)
                {
                    if (selectedAnchors.Count > 1)
                    {
                        CompareButtonIsEnable = true;
                    }
                    else
                    {
                        CompareButtonIsEnable = false;
                    }
                }
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error CellValueChanged", LogType.Error, exception);
            }
        }

        /// <summary>
        /// Returns true, as every can-execute predicate in this class does.
        /// </summary>
        private bool CanClose(object obj)
        {
            return true;
        }

        private bool CanDrag(object obj)
        {
            return true;
        }

        private bool CanCalculate(object obj)
        {
            return true;
        }


        private bool CanCompare(object obj)
        {
            return true;
        }

        /// <summary>
        /// The loading panel is shown and the button disabled before the await, and both are
        /// restored after it. Because the method is async void, no caller gets a task, so the local
        /// catch is the only place an exception from here is observed.
        /// </summary>
        private async void OnCalculateAllClick(object obj)
        {
            try
            {
                ShowLoadingPanel = true;
                CalculateButtonIsEnable = false;
                // LoadNVIValues catches and logs its own errors, so the two lines below always run.
                await LoadNVIValues();
                ShowLoadingPanel = false;
                CalculateButtonIsEnable = true;
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error OnCalculateAllClick", LogType.Error, exception);
            }
        }

        private void OnDragClick(object obj)
        {
            try
            {
                // SingleOrDefault gives null when no window is active, which returns quietly. If
                // more than one window reports active, it throws, and the catch logs that. WPF's
                // DragMove throws unless the left mouse button is down, and that case is also
                // logged.
                var window = Application.Current.Windows
                      .OfType<Window>()
                      .SingleOrDefault(x => x.IsActive);
                if (window == null)
                    return;
                window.DragMove();
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error OnDragClick", LogType.Error, exception);
            }
        }

        private void OnCloseButtonClick(object obj)
        {
            try
            {
                // The active window is found the same way as for dragging, and only that window is
                // closed.
                var window = Application.Current.Windows
                      .OfType<Window>()
                      .SingleOrDefault(x => x.IsActive);
                if (window == null)
                    return;
                window.Close();
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error OnCloseButtonClick", LogType.Error, exception);
            }

        }

        /// <summary>
        /// Checks run in order. More than three checked anchors shows a count error. Two or three
        /// checked without the brand matched below need design method value 38 to produce the
        /// comparison PDF, and otherwise show an error. Two or three checked that include that
        /// brand go straight to the PDF. Zero or one checked does nothing. SetSpecValue is false
        /// while this runs and is set back to true at the end of the try.
        /// </summary>
        private void OnCompareClick(object obj)
        {
            try
            {
                Globals.Default.SetSpecValue = false;
                List<AnchorData> selectedAnchors = AnchorSize.Where(t => t.IsChecked == true).ToList();
                // Picks the first checked anchor whose brand equals this string exactly. A null
                // AnchorBrand on a checked row throws, and the exception is logged.
                var tempDewaltAnchor = selectedAnchors.Where(t => t.AnchorBrand.Equals("DEWALT")).FirstOrDefault();
                if (selectedAnchors != null)
                {
                    if (selectedAnchors.Count > 3)
                    {
                        WPFMessageBox.Show(LocalizedText.Error, LocalizedText.CompareCountError, WPFMessageBoxButtons.Ok);
                    }
                    else if ((tempDewaltAnchor == null && selectedAnchors.Count > 2) ||
                             (tempDewaltAnchor == null && selectedAnchors.Count == 2))
                    {
                        // Only design method value 38 lets a comparison without that brand go
                        // ahead. Worked case: three unbranded anchors under method 38 produce the
                        // PDF, while under any other method they show the error.
                        if (Globals.Default.SelectedDesignMethod.Value != 38)
                        {
                            WPFMessageBox.Show(LocalizedText.Error, LocalizedText.BraterioAnchorMandatoryError, WPFMessageBoxButtons.Ok);
                        }
                        else
                        {
                            // Create for pdf
                            GeneratePDFforAnchorComparison(selectedAnchors);
                        }
                    }
                    else if ((tempDewaltAnchor != null && selectedAnchors.Count > 2) ||
                    (tempDewaltAnchor != null && selectedAnchors.Count == 2))
                    {
                        GeneratePDFforAnchorComparison(selectedAnchors);
                    }
                }
                Globals.Default.SetSpecValue = true;
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error OnCompareClick", LogType.Error, exception);
            }
        }

        /// <summary>
        /// Needs one to three checked anchors. Each anchor's notes are added with a leading
        /// newline, so the text always starts with one. Worked case: two anchors give "\n" + notes1
        /// + "\n" + notes2. The notes are built outside the try, so an exception from
        /// GetSpecificationNotes is not caught by this method.
        /// </summary>
        private void OnSpecClicked(object obj)
        {
            string specificationText = "";
            List<AnchorData> selectedAnchors = AnchorSize.Where(t => t.IsChecked == true).ToList();
            if (selectedAnchors.Count > 0 && selectedAnchors.Count <= 3)
            {
                for (int i = 0; i < selectedAnchors.Count; i++)
                {
                    specificationText += "\n" + GetSpecificationNotes(selectedAnchors[i]);
                }
                try
                {
                    string AssemblyPath = Utilities.GetApplicationFolder();
                    // The window is owned by the main window, centered, borderless and sized to
                    // its content. Its icon is loaded from Images/Icon.jpg under the application
                    // folder as an absolute URI, so a missing file ends in the catch.
                    Window window = new Window
                    {
                        Content = new SpecificationText.View.SpecificationText(specificationText),
                        WindowStartupLocation = WindowStartupLocation.CenterScreen,
                        WindowStyle = WindowStyle.None,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        ResizeMode = ResizeMode.NoResize,
                        Owner = Application.Current.MainWindow,
                        Icon = new BitmapImage(new Uri(AssemblyPath + "/Images/Icon.jpg", UriKind.Absolute)),
                        Title = "Specification Text"
                    };

                    // ShowDialog blocks until the specification window is closed, which makes it
                    // modal to its owner.
                    window.ShowDialog();
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error while specificationText click", LogType.Error, ex);
                }
            }
            else
            {
                // Reached when zero anchors or more than three are checked.
                WPFMessageBox.Show(LocalizedText.Error, "Atleast one and maximun 3 anchors could be selected", WPFMessageBoxButtons.Ok);
            }
        }

        private bool CanSpecClick(object obj)
        {
            return true;
        }

        private bool CanExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// The 'as' cast drops a null parameter or one of any other type without error. Only an
        /// AnchorData row gets recalculated.
        /// </summary>
        private void OnEmbedmentChanged(object obj)
        {
            AnchorData anchor = obj as AnchorData;
            if (anchor != null)
            {
                CalculateRowData(anchor);
            }
        }

        private bool CanClick(object obj)
        {
            return true;
        }
    }


}
