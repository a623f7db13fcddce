/*
 * Holds the input values for a rectangular-slab calculation screen as bindable properties and
 * reports each change through INotifyPropertyChanged. Every property setter stores the new value
 * in its own private field and then calls RaisePropertyChanged with the property's name as a
 * string literal. No setter validates, converts or cross-checks values, so related inputs such as
 * an edge flag and its edge distance can be set independently in any order. Two members of the
 * geometric interface are implemented explicitly with their own fields but raise the same names as
 * the public SelectedType and Strength, so one object can serve all three view-model interfaces.
 */
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Interfaces.RectangularSlab;
using System.ComponentModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.CalculationDummy.Testing.ViewModel
{
    /// <summary>
    /// Implements three slab view-model interfaces on one object, so the same instance can be
    /// handed to installation, geometric and actions views and they all read and write shared
    /// state. Where the geometric interface needs a SelectedType or Strength whose type or meaning
    /// differs from the public one, it is implemented explicitly further down rather than reusing
    /// the public property.
    /// </summary>
    public class CBPModel : INotifyPropertyChanged, IuserControlRectangularSlabInstallationViewModel, IuserControlRectangularslabGeometricViewModel, IuserControlRectangularslabActionsViewModel
    {
        private double _n;

        /// <summary>
        /// Same pattern as every property below: the setter has no equality check, so assigning the
        /// value it already holds still raises PropertyChanged. The string passed to
        /// RaisePropertyChanged must match the property name exactly, because a listener matching
        /// on the name will not react if the property is renamed and the literal is not.
        /// </summary>
        public double N
        {
            get { return _n; }
            set
            {
                _n = value;
                // The field is written before the event is raised, so a handler that reads N back
                // inside the notification already sees the new value.
                RaisePropertyChanged("N");
            }
        }

        private double _v;

        public double V
        {
            get { return _v; }
            set
            {
                _v = value;
                RaisePropertyChanged("V");
            }
        }

        private double _i;

        public double I
        {
            get { return _i; }
            set
            {
                _i = value;
                RaisePropertyChanged("I");
            }
        }

        private bool _IsAnchorShear;

        /// <summary>
        /// IsAnchorShear and IsAnchorTension are stored independently; nothing here prevents both
        /// being true or both false.
        /// </summary>
        public bool IsAnchorShear
        {
            get { return _IsAnchorShear; }
            set
            {
                _IsAnchorShear = value;
                RaisePropertyChanged("IsAnchorShear");
            }
        }

        private bool _IsAnchorTension;

        public bool IsAnchorTension
        {
            get { return _IsAnchorTension; }
            set
            {
                _IsAnchorTension = value;
                RaisePropertyChanged("IsAnchorTension");
            }
        }

        private bool _IsCloslySpaced;

        public bool IsCloslySpaced
        {
            get { return _IsCloslySpaced; }
            set
            {
                _IsCloslySpaced = value;
                RaisePropertyChanged("IsCloslySpaced");
            }
        }

        private bool _IsSupplemental;

        public bool IsSupplemental
        {
            get { return _IsSupplemental; }
            set
            {
                _IsSupplemental = value;
                RaisePropertyChanged("IsSupplemental");
            }
        }

        private string _LongTerm;

        /// <summary>
        /// Kept as raw text with no parsing, so a caller that needs a number must convert it and
        /// handle text that is not numeric. The value is null until first assigned.
        /// </summary>
        public string LongTerm
        {
            get { return _LongTerm; }
            set
            {
                _LongTerm = value;
                RaisePropertyChanged("LongTerm");
            }
        }

        private Direction _SelectedDirection;

        /// <summary>
        /// Each Selected* property starts at the default of its type (null for a reference type,
        /// the zero value for an enum) until a view assigns it.
        /// </summary>
        public Direction SelectedDirection
        {
            get { return _SelectedDirection; }
            set
            {
                _SelectedDirection = value;
                RaisePropertyChanged("SelectedDirection");
            }
        }

        private Edge _SelectedEdge;

        public Edge SelectedEdge
        {
            get { return _SelectedEdge; }
            set
            {
                _SelectedEdge = value;
                RaisePropertyChanged("SelectedEdge");
            }
        }

        private HoleCondition _SelectedHoleCondition;

        public HoleCondition SelectedHoleCondition
        {
            get { return _SelectedHoleCondition; }
            set
            {
                _SelectedHoleCondition = value;
                RaisePropertyChanged("SelectedHoleCondition");
            }
        }

        private LoadState _SelectedLoadState;

        public LoadState SelectedLoadState
        {
            get { return _SelectedLoadState; }
            set
            {
                _SelectedLoadState = value;
                RaisePropertyChanged("SelectedLoadState");
            }
        }

        private string _SelectedLocation;

        public string SelectedLocation
        {
            get { return _SelectedLocation; }
            set
            {
                _SelectedLocation = value;
                RaisePropertyChanged("SelectedLocation");
            }
        }

        private Method _SelectedMethod;

        public Method SelectedMethod
        {
            get { return _SelectedMethod; }
            set
            {
                _SelectedMethod = value;
                RaisePropertyChanged("SelectedMethod");
            }
        }

        private SpacingShear _SelectedSpacingShear;

        public SpacingShear SelectedSpacingShear
        {
            get { return _SelectedSpacingShear; }
            set
            {
                _SelectedSpacingShear = value;
                RaisePropertyChanged("SelectedSpacingShear");
            }
        }

        private SpacingTension _SelectedSpacingTension;

        public SpacingTension SelectedSpacingTension
        {
            get { return _SelectedSpacingTension; }
            set
            {
                _SelectedSpacingTension = value;
                RaisePropertyChanged("SelectedSpacingTension");
            }
        }

        private State _SelectedState;

        public State SelectedState
        {
            get { return _SelectedState; }
            set
            {
                _SelectedState = value;
                RaisePropertyChanged("SelectedState");
            }
        }

        private TemperatureRange _SelectedTemperatureRange;

        public TemperatureRange SelectedTemperatureRange
        {
            get { return _SelectedTemperatureRange; }
            set
            {
                _SelectedTemperatureRange = value;
                RaisePropertyChanged("SelectedTemperatureRange");
            }
        }

        private BaseMaterialType _SelectedType;

        /// <summary>
        /// Public SelectedType of type BaseMaterialType, backed by _SelectedType. The geometric
        /// interface's SelectedType, of type BaseMaterialForm, is a separate member backed by
        /// _SelectedBasematerialForm, so setting one never changes the other.
        /// </summary>
        public BaseMaterialType SelectedType
        {
            get { return _SelectedType; }
            set
            {
                _SelectedType = value;
                RaisePropertyChanged("SelectedType");
            }
        }

        private string _ShortTerm;

        public string ShortTerm
        {
            get { return _ShortTerm; }
            set
            {
                _ShortTerm = value;
                RaisePropertyChanged("ShortTerm");
            }
        }

        private double _Strength;

        /// <summary>
        /// Public Strength backed by _Strength. The explicit geometric-interface Strength further
        /// down reads and writes _BaseplateStrength instead, so code holding the object through
        /// that interface sees a different value from code using the class directly.
        /// </summary>
        public double Strength
        {
            get { return _Strength; }
            set
            {
                _Strength = value;
                RaisePropertyChanged("Strength");
            }
        }


        private double _BaseMaterialThickness;

        public double BaseMaterialThickness
        {
            get { return _BaseMaterialThickness; }
            set
            {
                _BaseMaterialThickness = value;
                RaisePropertyChanged("BaseMaterialThickness");
            }
        }

        private double _BasePlateThickness;

        public double BasePlateThickness
        {
            get { return _BasePlateThickness; }
            set
            {
                _BasePlateThickness = value;
                RaisePropertyChanged("BasePlateThickness");
            }
        }

        private int _DegofRestraint;

        /// <summary>
        /// Whole-number field; whatever integer is assigned is stored as-is, including zero or
        /// negatives.
        /// </summary>
        public int DegofRestraint
        {
            get { return _DegofRestraint; }
            set
            {
                _DegofRestraint = value;
                RaisePropertyChanged("DegofRestraint");
            }
        }

        private string _EdgeCxMinus;

        /// <summary>
        /// The four edge distances are strings, each paired with an IsEdge* flag below. Setting a
        /// flag neither clears nor checks the matching distance, so a consumer has to read both
        /// together to decide whether an edge applies.
        /// </summary>
        public string EdgeCxMinus
        {
            get { return _EdgeCxMinus; }
            set
            {
                _EdgeCxMinus = value;
                RaisePropertyChanged("EdgeCxMinus");
            }
        }

        private string _EdgeCxPlus;

        public string EdgeCxPlus
        {
            get { return _EdgeCxPlus; }
            set
            {
                _EdgeCxPlus = value;
                RaisePropertyChanged("EdgeCxPlus");
            }
        }

        private string _EdgeCyMinus;

        public string EdgeCyMinus
        {
            get { return _EdgeCyMinus; }
            set
            {
                _EdgeCyMinus = value;
                RaisePropertyChanged("EdgeCyMinus");
            }
        }

        private string _EdgeCyPlus;

        public string EdgeCyPlus
        {
            get { return _EdgeCyPlus; }
            set
            {
                _EdgeCyPlus = value;
                RaisePropertyChanged("EdgeCyPlus");
            }
        }

        private double _GroutStrength;

        public double GroutStrength
        {
            get { return _GroutStrength; }
            set
            {
                _GroutStrength = value;
                RaisePropertyChanged("GroutStrength");
            }
        }

        private bool _IsEdgeCxMinus;

        /// <summary>
        /// Flag for the Cx-minus edge. It is not linked to EdgeCxMinus, so the distance may be null
        /// or empty while the flag is true.
        /// </summary>
        public bool IsEdgeCxMinus
        {
            get { return _IsEdgeCxMinus; }
            set
            {
                _IsEdgeCxMinus = value;
                RaisePropertyChanged("IsEdgeCxMinus");
            }
        }

        private bool _IsEdgeCxPlus;

        public bool IsEdgeCxPlus
        {
            get { return _IsEdgeCxPlus; }
            set
            {
                _IsEdgeCxPlus = value;
                RaisePropertyChanged("IsEdgeCxPlus");
            }
        }

        private bool _IsEdgeCyMinus;

        public bool IsEdgeCyMinus
        {
            get { return _IsEdgeCyMinus; }
            set
            {
                _IsEdgeCyMinus = value;
                RaisePropertyChanged("IsEdgeCyMinus");
            }
        }

        private bool _IsEdgeCyPlus;

        public bool IsEdgeCyPlus
        {
            get { return _IsEdgeCyPlus; }
            // Written on one line but behaves like the other setters: store first, then notify.
            set { _IsEdgeCyPlus = value; RaisePropertyChanged("IsEdgeCyPlus"); }
        }

        private double _LocationX;

        /// <summary>
        /// LocationX and LocationY are numeric and unrelated to the string SelectedLocation above;
        /// changing one raises no notification for the others.
        /// </summary>
        public double LocationX
        {
            get { return _LocationX; }
            set { _LocationX = value; RaisePropertyChanged("LocationX"); }
        }

        private double _LocationY;

        public double LocationY
        {
            get { return _LocationY; }
            set { _LocationY = value; RaisePropertyChanged("LocationY"); }
        }

        private PatternType _SelectedPatternType;

        public PatternType SelectedPatternType
        {
            get { return _SelectedPatternType; }
            set
            {
                _SelectedPatternType = value;
                RaisePropertyChanged("SelectedPatternType");
            }
        }

        private PlateShape _SelectedPlateShape;

        public PlateShape SelectedPlateShape
        {
            get { return _SelectedPlateShape; }
            set
            {
                _SelectedPlateShape = value;
                RaisePropertyChanged("SelectedPlateShape");
            }
        }

        private ProfileMember _SelectedProfileMember;

        public ProfileMember SelectedProfileMember
        {
            get { return _SelectedProfileMember; }
            set
            {
                _SelectedProfileMember = value;
                RaisePropertyChanged("SelectedProfileMember");
            }
        }

        private ProfileType _SelectedProfileType;

        public ProfileType SelectedProfileType
        {
            get { return _SelectedProfileType; }
            set
            {
                _SelectedProfileType = value;
                RaisePropertyChanged("SelectedProfileType");
            }
        }

        private StandoffType _SelectedStandoffType;

        public StandoffType SelectedStandoffType
        {
            get { return _SelectedStandoffType; }
            set
            {
                _SelectedStandoffType = value;
                RaisePropertyChanged("SelectedStandoffType");
            }
        }

        /// <summary>
        /// Backing field used only by the explicit
        /// IuserControlRectangularslabGeometricViewModel.SelectedType implementation.
        /// </summary>
        private BaseMaterialForm _SelectedBasematerialForm;

        /// <summary>
        /// Reachable only through a reference typed as the geometric interface. This gives that
        /// interface a BaseMaterialForm-typed SelectedType while the class keeps its public
        /// BaseMaterialType SelectedType.
        /// </summary>
        BaseMaterialForm IuserControlRectangularslabGeometricViewModel.SelectedType
        {
            get { return _SelectedBasematerialForm; }
            set
            {
                _SelectedBasematerialForm = value;
                // Raises "SelectedType", the same name the public SelectedType setter raises. A
                // handler therefore gets an identical notification from either setter and cannot
                // tell from the name which of the two values changed.
                RaisePropertyChanged("SelectedType");
            }
        }

        private double _StandoffDistance;

        public double StandoffDistance
        {
            get { return _StandoffDistance; }
            set
            {
                _StandoffDistance = value;
                RaisePropertyChanged("StandoffDistance");
            }
        }

        /// <summary>
        /// Backing field used only by the explicit geometric-interface Strength below.
        /// </summary>
        private double _BaseplateStrength;

        /// <summary>
        /// Explicit interface member reachable only through the geometric interface. It stores into
        /// _BaseplateStrength, not _Strength.
        /// </summary>
        double IuserControlRectangularslabGeometricViewModel.Strength
        {
            get { return _BaseplateStrength; }
            set
            {
                _BaseplateStrength = value;
                // Raises "Strength", the same name as the public Strength setter, so listeners
                // cannot tell from the name alone which strength value was written.
                RaisePropertyChanged("Strength");
            }
        }

        private double _CoverBase;

        /// <summary>
        /// CoverBase and CoverEdge are plain numbers; no range or sign check is applied here.
        /// </summary>
        public double CoverBase
        {
            get { return _CoverBase; }
            set
            {
                _CoverBase = value;
                RaisePropertyChanged("CoverBase");
            }
        }

        private double _CoverEdge;

        public double CoverEdge
        {
            get { return _CoverEdge; }
            set
            {
                _CoverEdge = value;
                RaisePropertyChanged("CoverEdge");
            }
        }

        private double _ForceXAxis;

        /// <summary>
        /// The three force components and the three moment components below are stored separately.
        /// No totals, unit conversion or sign convention is applied in this class.
        /// </summary>
        public double ForceXAxis
        {
            get { return _ForceXAxis; }
            set
            {
                _ForceXAxis = value;
                RaisePropertyChanged("ForceXAxis");
            }
        }

        private double _ForceYAxis;

        public double ForceYAxis
        {
            get { return _ForceYAxis; }
            set
            {
                _ForceYAxis = value;
                RaisePropertyChanged("ForceYAxis");
            }
        }

        private double _ForceZAxis;

        public double ForceZAxis
        {
            get { return _ForceZAxis; }
            set
            {
                _ForceZAxis = value;
                RaisePropertyChanged("ForceZAxis");
            }
        }

        private bool _IsResultsinASD;

        /// <summary>
        /// Stored and notified only; nothing in this class changes any other value when the flag
        /// flips.
        /// </summary>
        public bool IsResultsinASD
        {
            get { return _IsResultsinASD; }
            set
            {
                _IsResultsinASD = value;
                RaisePropertyChanged("IsResultsinASD");
            }
        }

        private bool _IsShorttermLoading;

        /// <summary>
        /// IsShorttermLoading is independent of the ShortTerm and LongTerm strings; setting it does
        /// not touch them.
        /// </summary>
        public bool IsShorttermLoading
        {
            get { return _IsShorttermLoading; }
            set
            {
                _IsShorttermLoading = value;
                RaisePropertyChanged("IsShorttermLoading");
            }
        }

        private bool _IsTorquedAnchor;

        public bool IsTorquedAnchor
        {
            get { return _IsTorquedAnchor; }
            set
            {
                _IsTorquedAnchor = value;
                RaisePropertyChanged("IsTorquedAnchor");
            }
        }

        private double _LoadReversalX;

        /// <summary>
        /// LoadReversalX and LoadReversalY are stored as given, with no range or sign check.
        /// </summary>
        public double LoadReversalX
        {
            get { return _LoadReversalX; }
            set
            {
                _LoadReversalX = value;
                RaisePropertyChanged("LoadReversalX");
            }
        }

        private double _LoadReversalY;

        public double LoadReversalY
        {
            get { return _LoadReversalY; }
            set
            {
                _LoadReversalY = value;
                RaisePropertyChanged("LoadReversalY");
            }
        }

        private double _MomentXAxis;

        public double MomentXAxis
        {
            get { return _MomentXAxis; }
            set
            {
                _MomentXAxis = value;
                RaisePropertyChanged("MomentXAxis");
            }
        }

        private double _MomentYAxis;

        public double MomentYAxis
        {
            get { return _MomentYAxis; }
            // Single-line setter that still writes the field first and then raises "MomentYAxis".
            set { _MomentYAxis = value; RaisePropertyChanged("MomentYAxis"); }
        }

        private double _MomentZAxis;

        public double MomentZAxis
        {
            get { return _MomentZAxis; }
            set
            {
                _MomentZAxis = value;
                RaisePropertyChanged("MomentZAxis");
            }
        }

        private BaseCondition _SelectedBaseCondition;

        /// <summary>
        /// Like the other Selected* members, this holds whatever instance or value the view
        /// assigns, with no check against the seismic or load-combination selections that follow.
        /// </summary>
        public BaseCondition SelectedBaseCondition
        {
            get { return _SelectedBaseCondition; }
            set
            {
                _SelectedBaseCondition = value;
                RaisePropertyChanged("SelectedBaseCondition");
            }
        }

        private LoadCombination _SelectedLoadcombination;

        public LoadCombination SelectedLoadcombination
        {
            get { return _SelectedLoadcombination; }
            // Note the lower-case "c" in the raised name; it matches the property name
            // SelectedLoadcombination, which a listener must use exactly.
            set { _SelectedLoadcombination = value; RaisePropertyChanged("SelectedLoadcombination"); }
        }

        private SeismicConditionN _SelectedSeismicConditionN;

        public SeismicConditionN SelectedSeismicConditionN
        {
            get { return _SelectedSeismicConditionN; }
            set
            {
                _SelectedSeismicConditionN = value;
                RaisePropertyChanged("SelectedSeismicConditionN");
            }
        }

        private SeismicConditionV _SelectedSeismicConditionV;

        public SeismicConditionV SelectedSeismicConditionV
        {
            get { return _SelectedSeismicConditionV; }
            set
            {
                _SelectedSeismicConditionV = value;
                RaisePropertyChanged("SelectedSeismicConditionV");
            }
        }

        private double _SustainedLoadN;
        #region INotifyPropertyChanged
        /// <summary>
        /// Last of the bound inputs. It is stored like the others, with no link to N or to the
        /// seismic selections.
        /// </summary>
        public double SustainedLoadN
        {
            get { return _SustainedLoadN; }
            set
            {
                _SustainedLoadN = value;
                RaisePropertyChanged("SustainedLoadN");
            }
        }

        /// <summary>
        /// A view typically subscribes here through data binding. Each setter above raises this
        /// event once per assignment, passing the property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Central notifier called by every setter. It wraps the name in a new
        /// PropertyChangedEventArgs and passes this object as the sender.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            // With no subscriber the event field is null, so the check makes a setter used before
            // any binding just store its value without raising anything.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }

}
