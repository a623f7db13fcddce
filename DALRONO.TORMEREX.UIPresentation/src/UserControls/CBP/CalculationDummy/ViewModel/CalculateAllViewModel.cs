/*
 * Holds the inputs and results of a WPF test screen for anchor calculations: factored loads and
 * moments, profile eccentricities, base plate corners, anchor positions and edge distances, all
 * seeded with sample values on construction. The Calculate command copies these into an
 * AnchorForce and passes it through a fixed chain of calls on the RectangularSlab singleton's
 * calculation engine. Between those calls it fills in selections from that singleton's business
 * object and from Globals, then copies the outputs back into bound properties. Two more commands
 * drag or close whichever window is active. Every property setter raises PropertyChanged, even
 * when the value does not change.
 */
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.CalculationDummy.ViewModel
{
    public class CalculateAllViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Commands are created before any property is assigned, so they exist by the time bindings
        /// read them. The defaults describe a 20 by 20 square plate centred on the origin, with
        /// four anchors on a 10 by 10 square inside it. NumberOfAnchors and NumberOfBasePlatePoints
        /// are stored separately from the collections and are set to 4 here to match their four
        /// entries each.
        /// </summary>
        public CalculateAllViewModel()
        {
            InitializeCommands();
            this.BaseMaterialStrength = 3000;
            StandOff = true;
            Nuz = 5000;
            Mux = 3000;
            Muy = 0;
            ProfileEccentricityEx = 0;
            ProfileEccentricityEy = 0;
            Asen = .1007;
            NumberOfAnchors = 4;
            NumberOfBasePlatePoints = 4;
            Nux = 300;
            Nuy = 1.0;
            Muz = 3000;

            // Corners run anticlockwise starting from (-10, -10).
            BasePlatePoints = new ObservableCollection<BasePlatePoint>();
            BasePlatePoints.Add(new BasePlatePoint() { PointX = -10, PointY = -10 });
            BasePlatePoints.Add(new BasePlatePoint() { PointX = 10, PointY = -10 });
            BasePlatePoints.Add(new BasePlatePoint() { PointX = 10, PointY = 10 });
            BasePlatePoints.Add(new BasePlatePoint() { PointX = -10, PointY = 10 });
            
            AnchorLocations = new ObservableCollection<AnchorLocation>();

            // Anchors are listed row by row, not around the perimeter, and each one is flagged to
            // take shear in both X and Y.
            AnchorLocations.Add(new AnchorLocation() { PointX = -5, PointY = -5, AC_ShearX = true, AC_ShearY = true });
            AnchorLocations.Add(new AnchorLocation() { PointX = 5, PointY = -5, AC_ShearX = true, AC_ShearY = true });
            AnchorLocations.Add(new AnchorLocation() { PointX = -5, PointY = 5, AC_ShearX = true, AC_ShearY = true });
            AnchorLocations.Add(new AnchorLocation() { PointX = 5, PointY = 5, AC_ShearX = true, AC_ShearY = true });

            // Edge distances of 30 on each side are later added beyond the outermost anchors to
            // place the concrete edges.
            B_Cxp = 30;
            B_Cxm = 30;
            B_Cyp = 30;
            B_Cym = 30;
            A_Smin = 10;
            A_Cmin = 3;
        }

        /// <summary>
        /// Each command pairs an action with a can-execute check; all three checks return true, so
        /// this view model never disables the buttons.
        /// </summary>
        private void InitializeCommands()
        {
            Calculate = new CustomCommand(OnCalculate, CanCalculate);
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            DragCommand = new CustomCommand(OnDragClick, CanDrag);
        }

        #region Calculate Functions

        private bool CanClose(object obj)
        {
            return true;
        }
        private bool CanDrag(object obj)
        {
            return true;
        }
        /// <summary>
        /// Finds the one window with IsActive set; if none is active nothing happens, and if more
        /// than one reported active SingleOrDefault would throw. DragMove throws unless the left
        /// mouse button is down, so this command has to run during a left-button press.
        /// </summary>
        private void OnDragClick(object obj)
        {
            var window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
            if (window == null)
                return;

            window.DragMove();
        }


        /// <summary>
        /// This function will invoke on close button click
        /// </summary>
        /// <param name="obj"></param>
        private void OnCloseButtonClick(object obj)
        {
            // Uses the same lookup as OnDragClick: only the active window is closed, and nothing
            // happens when no window is active.
            var window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
            if (window == null)
                return;

            window.Close();
        }
        private bool CanCalculate(object obj)
        {
            return true;
        }

        /// <summary>
        /// Builds one AnchorForce and threads it through the engine; each engine call returns the
        /// object that the next step reads, so the order of calls and of the assignments between
        /// them matters. Results are copied to the view model only after the last step succeeds.
        /// Any exception skips that copy, shows its message and is logged, leaving the previous
        /// results on screen.
        /// </summary>
        private void OnCalculate(object obj)
        {
            try
            {
                var Force = new AnchorForce();

                Force.Nuz = Nuz;
                Force.Nux = Nux;
                Force.Nuy = Nuy;
                Force.Muz = Muz;
                Force.Mux = Mux;
                Force.Muy = Muy;
                Force.IsStandOff = StandOff;
                Force.Prof_e_X = ProfileEccentricityEx;
                Force.Prof_e_Y = ProfileEccentricityEy;
                // The counts are held as doubles and truncated by the cast, so 4.7 would become 4.
                Force.NumberOfAnchors = (int)NumberOfAnchors;
                Force.NumberOfBasePlatePoints = (int)NumberOfBasePlatePoints;
                Force.BasePlatePoints = BasePlatePoints;
                Force.AnchorLocations = AnchorLocations;
                Force.B_Strength = BaseMaterialStrength;
                Force.Ase_N = this.Asen;

                // Reads the shared plate coordinates from Globals; the sort below works on that
                // same list in place, so the shared data is reordered too.
                var points = Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes;
                if (points != null && points.Count > 0)
                {
                    // The final coordinate is taken out so that the engine's anticlockwise
                    // comparison orders only the others, then it is put back at the end. For a
                    // list of five, the first four are sorted and the fifth keeps last place.
                    var lastNode = points[points.Count - 1];
                    points.RemoveAt(points.Count - 1);
                    points.Sort(RectangularSlab.Instance.CalculationEngine.SortNodesAntiClockwise);
                    points.Add(lastNode);
                }

                // Replaces the BasePlatePoints value set above with points built from the shared
                // coordinates. If the shared list is null, Select throws and the catch block
                // reports it; an empty list gives an empty outline.
                Force.BasePlatePoints = points.Select(point => new BasePlatePoint() { PointX = point.X, PointY = point.Y }).ToList().ToObservableCollection();
                // ResolveN runs first and Anchor_Forces_V second, each returning the object the
                // later steps build on; the outputs read at the end come from these and the later
                // calls.
                Force = RectangularSlab.Instance.CalculationEngine.ResolveN(Force);
                Force = RectangularSlab.Instance.CalculationEngine.Anchor_Forces_V(Force);
                // A_Heff is 1.5 for the spacing, edge-spacing and steel-tension steps, and is
                // replaced by the business object's Hef before breakout and pullout.
                Force.A_Heff = 1.5;
                Force.B_Cxp = B_Cxp;
                Force.B_Cxm = B_Cxm;
                Force.B_Cyp = B_Cyp;
                Force.B_Cym = B_Cym;

                // Each concrete edge lies one edge distance beyond the outermost anchor on that
                // side. With the constructor's anchors at x = -5 and 5 and distances of 30,
                // Con_Edge_XM is -5 - 30 = -35 and Con_Edge_XP is 5 + 30 = 35. Min and Max throw
                // on an empty anchor list, which the catch block reports.
                Force.Con_Edge_XM = Force.AnchorLocations.Min(T => T.PointX) - Force.B_Cxm;
                Force.Con_Edge_XP = Force.AnchorLocations.Max(T => T.PointX) + Force.B_Cxp;

                Force.Con_Edge_YM = Force.AnchorLocations.Min(T => T.PointY) - Force.B_Cym;
                Force.Con_Edge_YP = Force.AnchorLocations.Max(T => T.PointY) + Force.B_Cyp;


                // Anchor and edge spacings are computed only after the concrete edges and the
                // torqued-anchor flag are set on the object.
                Force.IsTorquedAnchor = RectangularSlab.Instance._rectangularSlabBusinessObject.IsTorquedAnchor;
                Force.AnchorSpacings = RectangularSlab.Instance.CalculationEngine.Anchor_Spacings(Force);
                Force.EdgeSpacings = RectangularSlab.Instance.CalculationEngine.CalculateEdgeSpacing(Force);

                // The design method comes from Globals; the anchor, insert family and size come
                // from the RectangularSlab business object.
                Force.SelectedDesignMethod = Globals.Default.SelectedDesignMethod;
                Force.SelectedAnchor = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor;
                Force.SelectedInsertFamilyType = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertFamilyType;
                Force.SelectedAnchorSize = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize;

                // Steel tension is checked after the load combination is set and before the base
                // material and load-state selections below are copied.
                Force.L_Combination = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedLoadcombination;
                Force = RectangularSlab.Instance.CalculationEngine.DCR_Tension_Steel(Force);

                Force.A_Heff = RectangularSlab.Instance._rectangularSlabBusinessObject.Hef;
                Force.SelectedBaseMaterialType = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedBaseMaterialType;
                Force.SelectedState = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedState;
                // B_Strength is overwritten here: the steel step used this view model's
                // BaseMaterialStrength, while breakout and pullout use the business object's
                // value.
                Force.B_Strength = RectangularSlab.Instance._rectangularSlabBusinessObject.BaseMaterialStrength;
                // Camin is the smallest edge spacing from CalculateEdgeSpacing; an empty result
                // makes Min throw.
                Force.Camin = Force.EdgeSpacings.Min(T => T.Spacing);
                Force.R_Supplemental = RectangularSlab.Instance._rectangularSlabBusinessObject.IsSupplemental;
                Force.L_State = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedLoadState;
                Force.L_SeismicN = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedSeismicConditionN;
                Force.R_SpacingN = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedSpacingTension;
                // Only tensions above zero are summed, so anchors in compression or unloaded add
                // nothing: tensions of 10, -4, 6 and 0 give N_uag = 16.
                Force.N_uag = Force.AnchorLocations.Where(T => T.Tensions_N > 0.0).Sum(X => X.Tensions_N);
                Force = RectangularSlab.Instance.CalculationEngine.DCR_Tension_Breakout(Force);
                Force = RectangularSlab.Instance.CalculationEngine.DCR_Tension_Pullout(Force);

                // Assigning the engine's collections raises PropertyChanged so bound grids show
                // the computed anchors and spacings; the four scalar outputs are read from
                // Force.OUTPUT.
                AnchorLocations = Force.AnchorLocations;
                MCCStrain = Force.OUTPUT.MaxConcreteCompressionStrain;
                MCCStress = Force.OUTPUT.MaxConcreteCompressionStress;
                RCForce = Force.OUTPUT.ResultingCompressionForce;
                RTForce = Force.OUTPUT.ResultingTensionForce;

                AnchorSpacings = Force.AnchorSpacings;
                EdgeSpacings = Force.EdgeSpacings;

            }
            catch (Exception ex)
            {
                // The user sees only the exception message, while the full exception goes to the
                // log.
                CustomControls.WPFMessageBox.Show(LocalizedText.Error, ex.Message, CustomControls.WPFMessageBoxButtons.OK);
                Log.WriteLog("Error in function OnCalculate", LogType.Error, ex);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Assigned once in InitializeCommands when the view model is constructed.
        /// </summary>
        public ICommand Calculate { get; set; }
        public ICommand CloseButtonCommand { get; set; }
        public ICommand DragCommand { get; set; }
        private double _baseMaterialStrength;
        /// <summary>
        /// Like every property here, the setter stores only a different value but raises
        /// PropertyChanged on every assignment, so re-setting the same value still refreshes
        /// bindings.
        /// </summary>
        public double BaseMaterialStrength
        {
            get
            {
                return _baseMaterialStrength;
            }
            set
            {
                if (value != _baseMaterialStrength)
                {
                    _baseMaterialStrength = value;
                }
                RaisePropertyChanged("BaseMaterialStrength");
            }
        }
        private bool _standOff;
        public bool StandOff
        {
            get
            {
                return _standOff;
            }
            set
            {
                if (value != _standOff)
                {
                    _standOff = value;
                }
                RaisePropertyChanged("StandOff");
            }
        }

        private double _nuz;
        public double Nuz
        {
            get
            {
                return _nuz;
            }
            set
            {
                if (value != _nuz)
                {
                    _nuz = value;
                }
                RaisePropertyChanged("Nuz");
            }
        }

        private double _mux;
        public double Mux
        {
            get
            {
                return _mux;
            }
            set
            {
                if (value != _mux)
                {
                    _mux = value;
                }
                RaisePropertyChanged("Mux");
            }
        }

        private double _muy;
        public double Muy
        {
            get
            {
                return _muy;
            }
            set
            {
                if (value != _muy)
                {
                    _muy = value;
                }
                RaisePropertyChanged("Muy");
            }
        }

        private double _profileEccentricityEx;
        public double ProfileEccentricityEx
        {
            get
            {
                return _profileEccentricityEx;
            }
            set
            {
                if (value != _profileEccentricityEx)
                {
                    _profileEccentricityEx = value;
                }
                RaisePropertyChanged("ProfileEccentricityEx");
            }
        }

        private double _profileeccentricityEy;
        public double ProfileEccentricityEy
        {
            get
            {
                return _profileeccentricityEy;
            }
            set
            {
                if (value != _profileeccentricityEy)
                {
                    _profileeccentricityEy = value;
                }
                RaisePropertyChanged("ProfileEccentricityEy");
            }
        }

        private double _aseN;
        public double Asen
        {
            get
            {
                return _aseN;
            }
            set
            {
                if (value != _aseN)
                {
                    _aseN = value;
                }
                RaisePropertyChanged("Asen");
            }
        }

        private double  _numberOfAnchors;
        public double NumberOfAnchors
        {
            get
            {
                return _numberOfAnchors;
            }
            set
            {
                if (value !=  _numberOfAnchors)
                {
                    _numberOfAnchors = value;
                }
                RaisePropertyChanged("NumberOfAnchors");
            }
        }

        private double _numberOfBasePlatePoints;
        public double NumberOfBasePlatePoints
        {
            get
            {
                return _numberOfBasePlatePoints;
            }
            set
            {
                if (value != _numberOfBasePlatePoints)
                {
                    _numberOfBasePlatePoints = value;
                }
                RaisePropertyChanged("NumberOfBasePlatePoints");
            }
        }

        private double _nux;
        public double Nux
        {
            get
            {
                return _nux;
            }
            set
            {
                if (value != _nux)
                {
                    _nux = value;
                }
                RaisePropertyChanged("Nux");
            }
        }

        private double _nuy;
        public double Nuy
        {
            get
            {
                return _nuy;
            }
            set
            {
                if (value != _nuy)
                {
                    _nuy = value;
                }
                RaisePropertyChanged("Nuy");
            }
        }

        private double _muz;
        public double Muz
        {
            get
            {
                return _muz;
            }
            set
            {
                if (value != _muz)
                {
                    _muz = value;
                }
                RaisePropertyChanged("Muz");
            }
        }

        /// <summary>
        /// Holds the input anchors; after a successful calculation it is replaced by the
        /// AnchorLocations returned on the AnchorForce.
        /// </summary>
        private ObservableCollection<AnchorLocation> _anchorLocations;

        public ObservableCollection<AnchorLocation> AnchorLocations

        {
            get
            {
                return _anchorLocations;
            }
            set
            {
                if (value != _anchorLocations)
                {
                    _anchorLocations = value;
                }
                RaisePropertyChanged("AnchorLocations");
            }
        }

        /// <summary>
        /// Seeded by the constructor; the calculation sends the engine an outline built from the
        /// shared plate coordinates in Globals instead.
        /// </summary>
        private ObservableCollection<BasePlatePoint> _basePlatePoints;

        public ObservableCollection<BasePlatePoint> BasePlatePoints

        {
            get
            {
                return _basePlatePoints;
            }
            set
            {
                if (value != _basePlatePoints)
                {
                    _basePlatePoints = value;
                }
                RaisePropertyChanged("BasePlatePoints");
            }
        }

        /// <summary>
        /// MCCStrain, MCCStress, RCForce and RTForce are outputs, written only by a successful
        /// calculation from Force.OUTPUT.
        /// </summary>
        private double _mccStrain;
        public double MCCStrain
        {
            get
            {
                return _mccStrain;
            }
            set
            {
                if (value != _mccStrain)
                {
                    _mccStrain = value;
                }
                RaisePropertyChanged("MCCStrain");
            }
        }

        private double _mccStress;
        public double MCCStress
        {
            get
            {
                return _mccStress;
            }
            set
            {
                if (value != _mccStress)
                {
                    _mccStress = value;
                }
                RaisePropertyChanged("MCCStress");
            }
        }


        private double _rtForce;

        public double RTForce
        {
            get
            {
                return _rtForce;
            }
            set
            {
                if (value != _rtForce)
                {
                    _rtForce = value;
                }
                RaisePropertyChanged("RTForce");
            }
        }

        private double _rcForce;

        public double RCForce
        {
            get
            {
                return _rcForce;
            }
            set
            {
                if (value != _rcForce)
                {
                    _rcForce = value;
                }
                RaisePropertyChanged("RCForce");
            }
        }

        /// <summary>
        /// These edge distances are added to or subtracted from the extreme anchor coordinates when
        /// the calculation places the concrete edges.
        /// </summary>
        private double _b_Cxp;

        public double B_Cxp
        {
            get
            {
                return _b_Cxp;
            }
            set
            {
                if (value != _b_Cxp)
                {
                    _b_Cxp = value;
                }
                RaisePropertyChanged("B_Cxp");
            }
        }

        private double _b_Cxm;

        public double B_Cxm
        {
            get
            {
                return _b_Cxm;
            }
            set
            {
                if (value != _b_Cxm)
                {
                    _b_Cxm = value;
                }
                RaisePropertyChanged("B_Cxm");
            }
        }

        private double b_Cyp;

        public double B_Cyp
        {
            get
            {
                return b_Cyp;
            }
            set
            {
                if (value != b_Cyp)
                {
                    b_Cyp = value;
                }
                RaisePropertyChanged("B_Cyp");
            }
        }

        private double b_Cym;

        public double B_Cym
        {
            get
            {
                return b_Cym;
            }
            set
            {
                if (value != b_Cym)
                {
                    b_Cym = value;
                }
                RaisePropertyChanged("B_Cym");
            }
        }

        private double _area;

        public double Area
        {
            get
            {
                return _area;
            }
            set
            {
                if (value != _area)
                {
                    _area = value;
                }
                RaisePropertyChanged("Area");
            }
        }

        private double a_Smin;

        public double A_Smin
        {
            get
            {
                return a_Smin;
            }
            set
            {
                if (value != a_Smin)
                {
                    a_Smin = value;
                }
                RaisePropertyChanged("A_Smin");
            }
        }

        private double a_Cmin;

        public double A_Cmin
        {
            get
            {
                return a_Cmin;
            }
            set
            {
                if (value != a_Cmin)
                {
                    a_Cmin = value;
                }
                RaisePropertyChanged("A_Cmin");
            }
        }

        /// <summary>
        /// Filled by Anchor_Spacings during a calculation and null until the first successful run.
        /// </summary>
        private ObservableCollection<AnchorSpacing> anchorSpacings;

        public ObservableCollection<AnchorSpacing> AnchorSpacings

        {
            get
            {
                return anchorSpacings;
            }
            set
            {
                if (value != anchorSpacings)
                {
                    anchorSpacings = value;
                }
                RaisePropertyChanged("AnchorSpacings");
            }
        }

        /// <summary>
        /// Filled by CalculateEdgeSpacing; its smallest Spacing also becomes Camin.
        /// </summary>
        private ObservableCollection<EdgeSpacing> edgeSpacings;

        public ObservableCollection<EdgeSpacing> EdgeSpacings

        {
            get
            {
                return edgeSpacings;
            }
            set
            {
                if (value != edgeSpacings)
                {
                    edgeSpacings = value;
                }
                RaisePropertyChanged("EdgeSpacings");
            }
        }

        #endregion

        #region Property Changed Event

        /// <summary>
        /// Raised by every setter in this class with that property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Notifies listeners by name; the string must match the property name exactly or bindings
        /// will not refresh. With no subscribers the call does nothing.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
          
        }

        #endregion
    }
}
