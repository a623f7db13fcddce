/*
 * View model behind the base-mounted geometric input control. It holds the chosen pattern, plate,
 * standoff, base material and equipment shape, along with the equipment dimensions, the edge
 * distances and the centroid offsets, and reports validation errors through INotifyDataErrorInfo.
 * Most setters raise PropertyChanged, copy the value into userControl3DBME.Instance._bMEValuesTo3D
 * and, under the BaseMounted design preset, into BaseMounted.Instance._baseMountedBusinessObject,
 * then store validation messages in _PropertyErrors. Edits made in the 3D view arrive as messages
 * and are applied on the UI dispatcher. They may loop back through OnSourceUpdate, which notifies
 * the 3D control and calls CalculateBaseMounted, while CanCalculate is lowered around grouped
 * assignments.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using BusinessObjects.BusinessObjects;
using BusinessObjects.Messages.ErrorMessage;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.Validations;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessObject;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.UIPresentation.Utility;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Geometric.ViewModel
{
    using BaseMounted = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;

    /// <summary>
    /// VM class for userControlBaseMountedGeometric control
    /// </summary>
    public class userControlBaseMountedGeometricViewModel : INotifyPropertyChanged,INotifyDataErrorInfo
    {
        #region Private Members and Properties

        /// <summary>
        /// _patternTypes
        /// </summary>
        private ObservableCollection<PatternType> _patternTypes;

        /// <summary>
        /// _selectedPatternType
        /// </summary>
        private PatternType _selectedPatternType;

        /// <summary>
        /// _standoffTypes
        /// </summary>
        private ObservableCollection<StandoffType> _standoffTypes;

        /// <summary>
        /// _selectedStandoffType
        /// </summary>
        private StandoffType _selectedStandoffType;

        /// <summary>
        /// _plateShapes
        /// </summary>
        private ObservableCollection<PlateShape> _plateShapes;

        /// <summary>
        /// _selectedPlateShape
        /// </summary>
        private PlateShape _selectedPlateShape;
        /// <summary>
        /// Alternates between 0 and 1 in OnRotation90Loaded. The 3D view receives the value held
        /// before the toggle, so the first rotation sends 0, the second sends 1, the third sends 0
        /// again, and so on.
        /// </summary>
        private int rotationValue = 0;
        /// <summary>
        /// _types
        /// </summary>
        private ObservableCollection<BaseMaterialForm> _types;

        /// <summary>
        /// _selectedType
        /// </summary>
        private BaseMaterialForm _selectedType;

        /// <summary>
        /// _baseMaterialThickness
        /// </summary>
        private double _baseMaterialThickness;

        /// <summary>
        /// _isEdgeCxMinus
        /// </summary>
        private bool _isEdgeCxMinus;

        /// <summary>
        /// _edgeCxMinus
        /// </summary>
        private string _edgeCxMinus;

        /// <summary>
        /// _isEdgeCxPlus
        /// </summary>
        private bool _isEdgeCxPlus;

        /// <summary>
        /// _edgeCxPlus
        /// </summary>
        private string _edgeCxPlus = null;

        /// <summary>
        /// _isEdgeCyMinus
        /// </summary>
        private bool _isEdgeCyMinus;

        /// <summary>
        /// _edgeCyMinus
        /// </summary>
        private string _edgeCyMinus;

        /// <summary>
        /// _isEdgeCyPlus
        /// </summary>
        private bool _isEdgeCyPlus;

        /// <summary>
        /// _edgeCyPlus
        /// </summary>
        private string _edgeCyPlus = null;

        /// <summary>
        /// _isBasePlateThicknessEnable
        /// </summary>
        private bool _isBasePlateThicknessEnable;

        /// <summary>
        /// _isGroutStrengthVisible
        /// </summary>
        private bool _isGroutStrengthVisible;

        /// <summary>
        /// _isStandoffTypeEnable
        /// </summary>
        private bool _isStandoffTypeEnable;

        /// <summary>
        /// _isDegofRestraintEnable
        /// </summary>
        private bool _isDegofRestraintEnable;

        /// <summary>
        /// _isProfileMemberEnable
        /// </summary>
        private bool _isProfileMemberEnable;

        /// <summary>
        /// _isProfileTypeEnabled
        /// </summary>
        private bool _isProfileTypeEnabled;

        /// <summary>
        /// _isRotationEnable
        /// </summary>
        private bool _isRotationEnable;

        /// <summary>
        /// _isLocationXEnable
        /// </summary>
        private bool _isLocationXEnable;

        /// <summary>
        /// _isLocationYEnable
        /// </summary>
        private bool _isLocationYEnable;

        /// <summary>
        /// Backing value of Strength. Every assignment of SelectedPlateShape resets it to 36000
        /// under inch units or 248 under millimetre units, whatever the shape. Under any other unit
        /// it is left unchanged.
        /// </summary>
        private int _strength;

        /// <summary>
        /// Cleared by the SelectedPlateShape setter when the shape's Value equals
        /// baseplateShape.None, and set for every other shape.
        /// </summary>
        private bool _isStrengthEnable;
        /// <summary>
        /// _basePlateThickness
        /// </summary>
        private double _basePlateThickness;

        ///<summary>
        ///_equipmentWeight
        ///</summary>
        private double _equipmentWeight;

        /// <summary>
        /// _equipmentShapes
        /// </summary>
        private ObservableCollection<EquipmentShape> _equipmentShapes;

        /// <summary>
        /// _selectedEquipmentShape
        /// </summary>
        private EquipmentShape _selectedEquipmentShape;
        
        /// <summary>
        /// _equipmentHeight
        /// </summary>
        private double _equipmentHeight;

        /// <summary>
        /// _equipmentLength
        /// </summary>
        private double _equipmentLength;

        /// <summary>
        /// _isEquipmentLengthEnabled
        /// </summary>
        private bool _isEquipmentLengthEnabled;

        /// <summary>
        /// _equipmentWidth
        /// </summary>
        private double _equipmentWidth;

        /// <summary>
        /// _isEquipmentDiameterEnabled
        /// </summary>
        private bool _isEquipmentDiameterEnabled;

        /// <summary>
        /// _equipmentDiameter
        /// </summary>
        private double _equipmentDiameter;

        /// <summary>
        /// _cGx
        /// </summary>
        private double _cGx;

        /// <summary>
        /// _cGy
        /// </summary>
        private double _cGy;

        /// <summary>
        /// _cGz
        /// </summary>
        private double _cGz;

        /// <summary>
        /// _count
        /// </summary>
        private int _count;

        /// <summary>
        /// Decides whether the horizontal centroid offset counts as inside the equipment, and is
        /// passed as the first argument of ValidateCentroidCGxDiameterValue. It is set from the 3D
        /// message's IsCentroidInside, or recomputed from ErrorList3D in the CGx, CGy and CGz
        /// setters.
        /// </summary>
        private bool _isCGxInsideEquipment;

        /// <summary>
        /// Vertical counterpart of _isCGxInsideEquipment. It is passed to
        /// ValidateCentroidCGyDiameterValue and is set by the same handler and setters.
        /// </summary>
        private bool _isCGyInsideEquipment;

        /// <summary>
        /// Starts at 4500. It reaches the business object only when GroutStrength is assigned, so
        /// until then the business object does not hold this default.
        /// </summary>
        private int _groutStrength = 4500;

        /// <summary>
        /// Validation errors by property name
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// Last payload received on the SelectedHefHminCminSmin message. When an edge that shows
        /// the infinity symbol is switched back on, its Cmin becomes the edge text, and "0" is used
        /// while no payload has arrived.
        /// </summary>
        private HefHminCminSmin SelectedHefHminCminSmin { get; set; }
        #endregion Private Members and Properties

        #region Constructor

        /// <summary>
        /// Parameterless constructor - Calls initialization of commands.
        /// </summary>
        public userControlBaseMountedGeometricViewModel()
        {
            // Builds LoadedCommand, Rotation90Command and OnSourceUpdated. All three use a
            // can-execute method that returns true, so none of them is ever disabled.
            InitializeCommands();

            // Each key is unregistered with the same key and token before the new handler is
            // added, so creating the view model again does not stack a second handler for the same
            // message.
            Messenger.Default.Unregister("SelectedHefHminCminSmin", "SelectedHefHminCminSmin");
            // The HefHminCminSmin payload only updates SelectedHefHminCminSmin; nothing is
            // recalculated or validated when it arrives.
            Messenger.Default.Register<HefHminCminSmin>("SelectedHefHminCminSmin", OnSelectedHefHminCminSmin, "SelectedHefHminCminSmin");

            Messenger.Default.Unregister("OnBMEGeometric3DValuesReceived");
            // Values edited in the 3D view come back through this key and are dispatched by
            // PropertyName in OnBMEGeometric3DValuesReceived. Unlike the other three, this
            // registration uses no token.
            Messenger.Default.Register<BMEValues3DToGeometricControl>("OnBMEGeometric3DValuesReceived", OnBMEGeometric3DValuesReceived);

            Messenger.Default.Unregister("BaseMaterialThickness", "BaseMaterialThicknessComplete");
            // Base material thickness arrives as text. OnBaseMaterialThickness parses it and then
            // sends it through the BaseMaterialThickness setter, which copies and validates it.
            Messenger.Default.Register<string>("BaseMaterialThickness", OnBaseMaterialThickness, "BaseMaterialThicknessComplete");

            Messenger.Default.Unregister("GetCentroidDistance", "OnGetCentroidDistance");
            // The bool sent on GetCentroidDistance is stored by OnGetCentroidDistance.
            Messenger.Default.Register<bool>("GetCentroidDistance", OnGetCentroidDistance, "OnGetCentroidDistance");

            // LoadValues fills only the option lists. None of the Selected properties is assigned,
            // so they stay null until a binding or another caller sets them, and several setters
            // dereference SelectedPlateShape.
            LoadValues();
        }
        #endregion Constructor

        #region Public Event

        /// <summary>
        /// The event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// Error changed event
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        #endregion Public Event

        #region Private Method

        /// <summary>
        /// Function which handles the event raised from 3D control
        /// </summary>
        /// <param name="obj"></param>
        private void OnBMEGeometric3DValuesReceived(BMEValues3DToGeometricControl obj)
        {
            // Dispatcher.Invoke runs the switch synchronously on the UI thread, so the sending
            // thread waits until the properties, the 3D values and any recalculation are done. A
            // PropertyName not listed below does nothing. Most cases assign a property through its
            // setter, which already copies the value onward. When IsCallBackRequired is true,
            // OnSourceUpdate then notifies the 3D control and recalculates.
            Application.Current.Dispatcher.Invoke(new Action(delegate
            {
                switch (obj.PropertyName)
                {
                    case "BaseMaterialThickness":
                        BaseMaterialThickness = obj.PropertyValue;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.BaseMaterialThickness);
                        }
                        break;
                    // The cylinder and rectangular height messages both set EquipmentHeight and
                    // call back with the same EquipmentHeight property, so recalculation is the
                    // same for either equipment form.
                    case "CylinderEquipmentHeight":
                        EquipmentHeight = obj.PropertyValue;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.EquipmentHeight);
                        }
                        break;
                    case "CylinderEquipmentRadius":
                        // The incoming value is stored as the diameter, and half of it becomes the
                        // plate radius. A value of 10 gives EquipmentDiameter 10 and
                        // SelectedPlateShape.Radius 5. SelectedPlateShape must already be set, or
                        // this line throws inside the dispatcher call.
                        EquipmentDiameter = obj.PropertyValue;
                        SelectedPlateShape.Radius = EquipmentDiameter / 2;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.EquipmentDiameter);
                        }
                        break;
                    case "RectangularEquipmentWidth":
                        // Equipment width and length from the 3D view are also written onto the
                        // selected plate shape, so the plate takes the same footprint as the
                        // equipment.
                        EquipmentWidth = obj.PropertyValue;
                        SelectedPlateShape.Width = EquipmentWidth;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.EquipmentWidth);
                        }
                        break;
                    case "RectangularEquipmentHeight":
                        EquipmentHeight = obj.PropertyValue;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.EquipmentHeight);
                        }
                        break;
                    case "RectangularEquipmentLength":
                        EquipmentLength = obj.PropertyValue;
                        SelectedPlateShape.Length = EquipmentLength;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.EquipmentLength);
                        }
                        break;
                    case "BasePlateLength":
                        // Base plate length, width and radius change only the selected plate shape
                        // object. No property setter runs, so these cases raise no PropertyChanged
                        // and no validation.
                        SelectedPlateShape.Length = obj.PropertyValue;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.BasePlateLength);
                        }
                        break;
                    case "BasePlateWidth":
                        SelectedPlateShape.Width = obj.PropertyValue;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.BasePlateWidth);
                        }
                        break;
                    case "BasePlateRadius":
                        SelectedPlateShape.Radius = obj.PropertyValue;
                        // Besides the plate shape, the radius is copied to SelectedCustomRadius on
                        // the 3D values object so that the custom plate keeps it.
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedCustomRadius = obj.PropertyValue;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.BasePlateRadius);
                        }
                        break;
                    case "BPNumberOfSides":
                        // The side count goes through Convert.ToInt32, which rounds to the nearest
                        // integer with ties to even (4.5 becomes 4, 5.5 becomes 6). It is written
                        // to both the 3D values and the business object. Unlike the other cases,
                        // OnSourceUpdate runs whether or not IsCallBackRequired is set.
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedBPNumberOfSides = Convert.ToInt32(obj.PropertyValue);
                        BaseMounted.Instance._baseMountedBusinessObject.SelectedBPNumberOfSides = Convert.ToInt32(obj.PropertyValue);
                        OnSourceUpdate(BMEProperties.BPCustomNumberOfSides);
                        break;
                    case "BasePlateThickness":
                        // The BasePlateThickness setter has no validation, so only the 3D and
                        // business copies change before the optional callback.
                        BasePlateThickness = obj.PropertyValue;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.BasePlateThickness);
                        }
                        break;
                    case "SelectedPlateShape":
                        // Before the plate shape changes, the current equipment shape and pattern
                        // are stored as the custom ones in the 3D values. The dimensions are cast
                        // to Int32, which truncates: a width of 12.7 becomes 12. The radius is
                        // (Int32)diameter / 2 with integer division, so a diameter of 15.8 gives
                        // 15 / 2 = 7.
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedCustomEquipmentShape = SelectedEquipmentShape;
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedCustomEquipmentShape.Width = (Int32)EquipmentWidth;
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedCustomEquipmentShape.Height = (Int32)EquipmentHeight;
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedCustomEquipmentShape.Length = (Int32)EquipmentLength;
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedCustomEquipmentShape.Radius = (Int32)EquipmentDiameter / 2;
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedCustomPatternType = SelectedPatternType;
                        // The plate is looked up by Name. When no name matches, FirstOrDefault
                        // yields null, and the SelectedPlateShape setter throws when it reads
                        // value.Value.
                        SelectedPlateShape = PlateShapes.Where(t => t.Name == obj.StringPropertyValue.ToString()).FirstOrDefault();
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.SelectedPlateShape);
                        }
                        break;
                    case "EdgeCXMinus":
                        // The edge cases lower CanCalculate while the flag and the text are set,
                        // and raise it afterwards. PositiveInfinity switches the edge off; any
                        // other number switches it on and becomes its text, formatted with
                        // ToString in the current culture. Example: for 12.5, IsEdgeCxMinus
                        // becomes true, and that setter may first fill in Cmin or "0" if the text
                        // was the infinity symbol. EdgeCxMinus is then overwritten with "12.5".
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = false;
                        if (obj.PropertyValue == double.PositiveInfinity)
                        {
                            IsEdgeCxMinus = false;
                            EdgeCxMinus = Constants.Const_Infinity_Symbol;
                        }
                        else
                        {
                            IsEdgeCxMinus = true;
                            EdgeCxMinus = obj.PropertyValue.ToString();
                        }
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = true;
                        // Without a callback, CalculateBaseMounted runs directly. With one,
                        // OnSourceUpdate has no case for the edge distances, so they reach its
                        // default branch, which only notifies the 3D control and does not
                        // recalculate.
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.EdgeCxMinus);
                        }
                        else
                        {
                            BaseMounted.Instance.CalculateBaseMounted();
                        }
                        break;
                    case "EdgeCXPlus":
                        // Same steps as EdgeCXMinus for the positive X edge. The infinity test is
                        // an exact comparison with double.PositiveInfinity, so a very large finite
                        // value still switches the edge on.
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = false;
                        if (obj.PropertyValue == double.PositiveInfinity)
                        {
                            IsEdgeCxPlus = false;
                            EdgeCxPlus = Constants.Const_Infinity_Symbol;
                        }
                        else
                        {
                            IsEdgeCxPlus = true;
                            EdgeCxPlus = obj.PropertyValue.ToString();
                        }
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = true;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.EdgeCxPlus);
                        }
                        else
                        {
                            BaseMounted.Instance.CalculateBaseMounted();
                        }
                        break;
                    case "EdgeCYMinus":
                        // Same steps for the negative Y edge, validated by
                        // ValidateEdgeCyMinusEmptyCheck through the setters.
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = false;
                        if (obj.PropertyValue == double.PositiveInfinity)
                        {
                            IsEdgeCyMinus = false;
                            EdgeCyMinus = Constants.Const_Infinity_Symbol;
                        }
                        else
                        {
                            IsEdgeCyMinus = true;
                            EdgeCyMinus = obj.PropertyValue.ToString();
                        }
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = true;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.EdgeCyMinus);
                        }
                        else
                        {
                            BaseMounted.Instance.CalculateBaseMounted();
                        }
                        break;
                    case "EdgeCYPlus":
                        // Same steps for the positive Y edge. Here the EdgeCyPlus setter also
                        // calls OnVauesReceived itself, so the 3D control is notified even when
                        // IsCallBackRequired is false.
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = false;
                        if (obj.PropertyValue == double.PositiveInfinity)
                        {
                            IsEdgeCyPlus = false;
                            EdgeCyPlus = Constants.Const_Infinity_Symbol;
                        }
                        else
                        {
                            IsEdgeCyPlus = true;
                            EdgeCyPlus = obj.PropertyValue.ToString();
                        }
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = true;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.EdgeCyPlus);
                        }
                        else
                        {
                            BaseMounted.Instance.CalculateBaseMounted();
                        }
                        break;
                    case "Custom_Anchor":
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = false;
                        // Switches to the pattern whose Name equals Constants.Const_Custom. Its
                        // setter pushes it to the business object and the 3D values, and sets
                        // Count from listAnchorPoints when that pattern's Value is the custom
                        // anchor id and the hole data exists. If no pattern matches, the setter
                        // throws on value.AnchorCount.
                        SelectedPatternType = PatternTypes.Where(t => t.Name == Constants.Const_Custom).FirstOrDefault();
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = true;
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedPatternType = SelectedPatternType;
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedCustomPatternType = SelectedPatternType;
                        // AnchorCount on the 3D custom pattern is taken from Count, which the
                        // setter above has just refreshed. It therefore reflects
                        // listAnchorPoints.Count whenever that list was available.
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedCustomPatternType.AnchorCount = Count;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.SelectedPatternType);
                        }
                        else
                        {
                            BaseMounted.Instance.CalculateBaseMounted();
                        }
                        break;
                    case "Custom_Plate":
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = false;
                        // Custom_Plate selects the plate named Constants.Const_Custom. Through the
                        // SelectedPlateShape setter, this also resets Strength by unit and
                        // BasePlateThickness to 0.01, and refreshes the plate-not-selected
                        // warning.
                        SelectedPlateShape = PlateShapes.Where(t => t.Name == Constants.Const_Custom).FirstOrDefault();
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = true;
                        userControl3DBME.Instance._bMEValuesTo3D.SelectedPlateShape = SelectedPlateShape;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.SelectedPlateShape);
                        }
                        else
                        {
                            BaseMounted.Instance.CalculateBaseMounted();
                        }
                        break;
                    case "Anchor_Count":
                        // Anchor_Count only updates Count, and through it the business object. It
                        // triggers no callback, validation or recalculation.
                        Count = Convert.ToInt32(obj.PropertyValue);
                        break;
                    case "CentroidEccentricityHorizontal":
                        // The inside flag is taken from the message before CGx is assigned. The
                        // CGx setter's background task still recomputes it from ErrorList3D unless
                        // a new or saved design is loading, so the message's flag only survives
                        // during a load or when the recomputation agrees.
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = false;
                        IsCGxInsideEquipment = obj.IsCentroidInside;
                        CGx = obj.PropertyValue;
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = true;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.CGx);
                        }
                        else
                        {
                            BaseMounted.Instance.CalculateBaseMounted();
                        }
                        break;
                    case "CentroidEccentricityVertical":
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = false;
                        IsCGyInsideEquipment = obj.IsCentroidInside;
                        CGy = obj.PropertyValue;
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = true;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.CGy);
                        }
                        else
                        {
                            BaseMounted.Instance.CalculateBaseMounted();
                        }
                        break;
                    case "CentroidEccentricityZAxisVerticalDim":
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = false;
                        // CGz has no inside flag. Its setter validates it against the current
                        // equipment height and then re-derives both horizontal flags.
                        CGz = obj.PropertyValue;
                        BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = true;
                        if (obj.IsCallBackRequired)
                        {
                            OnSourceUpdate(BMEProperties.CGz);
                        }
                        else
                        {
                            BaseMounted.Instance.CalculateBaseMounted();
                        }
                        break;
                }               
            }), System.Windows.Threading.DispatcherPriority.Normal);
        }

        /// <summary>
        /// Called when [selected hef hmin cmin smin].
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnSelectedHefHminCminSmin(HefHminCminSmin obj)
        {
            SelectedHefHminCminSmin = obj;
        }

        // Called when [get centroid distance].
        public void OnGetCentroidDistance(bool isCentroidInside)
        {
            centroidDistanceValue = isCentroidInside;
        }
        
        // for centroid
        bool centroidDistanceValue = true;
        /// <summary>
        /// Loads the drop-down values.
        /// </summary>
        private void LoadValues()
        {
            // Each list is replaced as a whole, so bindings learn of the new options through
            // PropertyChanged on the collection property rather than through item-level change
            // events.
            Types = BaseMaterialForm.GetBaseMaterialForms();
            PlateShapes = PlateShape.GetPlateShapesForBME();
            StandoffTypes = StandoffType.GetStandoffTypes();
            PatternTypes = PatternType.GetPatternTypes();
            EquipmentShapes = GetEquipmentShape.GetEquipmentShapes();
        }

        /// <summary>
        /// Runs the anchor-to-equipment 3D check and blocks on Result until it completes. The
        /// messages are filed under "AnchorEquipment", which is not a property of this class, yet
        /// GetErrors returns them for that name and both error checks behind HasErrors count them.
        /// The flag, true by default, is passed straight to the validation.
        /// </summary>
        public void getAnchorEquipmentErrorsChanged(bool flag = true)
        {
            Task<RandomErrorMessage> tskEquipmentWidth = BaseMountedValidations.ValidateAnchorToEquipment3DComponents(flag);
            _PropertyErrors["AnchorEquipment"] = tskEquipmentWidth.Result.ErrorMessages;
            ErrorsChanged(this, new DataErrorsChangedEventArgs("AnchorEquipment"));
            Utilities.SendWarningsAndErrorMessages(
                    new RandomErrorMessage(tskEquipmentWidth.Result.Key, tskEquipmentWidth.Result.Value));
        }

        /// <summary>
        /// Shows the warning on base plate not selected.
        /// </summary>
        private void ShowWarningOnBasePlateNotSelected()
        {
            // The warning key is always sent first with null text. The localized text follows only
            // when a plate shape is selected and its Value is 1, so the last message sent for that
            // key depends on the current shape.
            Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("BasePlateNotSelectedWarning", null));
            if (SelectedPlateShape != null && SelectedPlateShape.Value == 1)
            {
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("BasePlateNotSelectedWarning", LocalizedText.BasePlateNotSelectedWarning));
            }
        }
        #endregion Private Method

        #region Commands

        /// <summary>
        /// Command raised when the control is loaded
        /// </summary>
        public ICommand LoadedCommand { get; set; }

       /// <summary>
       /// Command to rotate the plate by 90 degrees
       /// </summary>
        public ICommand Rotation90Command { get; set; }

        /// <summary>
        /// Occurs when [on source updated].
        /// </summary>
        public ICommand OnSourceUpdated { get; set; }

        /// <summary>
        /// Initialize all the commands
        /// </summary>
        private void InitializeCommands()
        {
            LoadedCommand = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
            Rotation90Command = new CustomCommand(OnRotation90Loaded, CanUserControlLoadedExecute);
            OnSourceUpdated = new CustomCommand(OnSourceUpdate, CanSourceUpdateExecute);
        }

        private void OnBaseMaterialThickness(string baseMaterialThickness)
        {
            BaseMaterialThickness = Convert.ToDouble(baseMaterialThickness);
        }

        /// <summary>
        /// Determines whether the source update command can execute.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>Always true</returns>
        private bool CanSourceUpdateExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// Passes a changed value to the 3D view and recalculates the design.
        /// </summary>
        /// <param name="obj">The changed property.</param>
        private void OnSourceUpdate(object obj)
        {
            try
            {
                // The parameter must be a boxed BMEProperties; any other object makes the cast
                // throw. Every exception in this method is only logged, so a failure inside
                // OnVauesReceived or CalculateBaseMounted also ends here without reaching the
                // caller or the dispatcher.
                BMEProperties property = (BMEProperties)obj;
                switch (property)
                {
                    case BMEProperties.BaseMaterialThickness:
                        // The 3D control is told first. Recalculation is then skipped when the
                        // selected anchor's AnchorGroupId equals 1 and runs for any other group.
                        userControl3DBME.Instance.OnVauesReceived(property);
                        if (BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.AnchorGroupId != 1)
                        {
                            BaseMounted.Instance.CalculateBaseMounted();
                        }
                        break;
                    // Material type, equipment height and equipment weight only recalculate; the
                    // 3D control is not notified about them from this method.
                    case BMEProperties.SelectedBaseMaterialType:
                        BaseMounted.Instance.CalculateBaseMounted();
                        break;
                    case BMEProperties.SelectedPlateShape:
                        userControl3DBME.Instance.OnVauesReceived(property);
                        BaseMounted.Instance.CalculateBaseMounted();
                        break;
                    case BMEProperties.BPCustomNumberOfSides:
                        userControl3DBME.Instance.OnVauesReceived(property);
                        BaseMounted.Instance.CalculateBaseMounted();
                        break;
                    case BMEProperties.EquipmentHeight:
                        BaseMounted.Instance.CalculateBaseMounted();
                        break;
                    case BMEProperties.EquipmentWidth:
                        // Width, length and diameter are mirrored onto the selected plate before
                        // recalculation, the diameter as half: 20 gives Radius 10. A null
                        // SelectedPlateShape ends in the catch, with no recalculation.
                        SelectedPlateShape.Width = EquipmentWidth;
                        BaseMounted.Instance.CalculateBaseMounted();
                        break;
                    case BMEProperties.EquipmentLength:
                        SelectedPlateShape.Length = EquipmentLength;
                        BaseMounted.Instance.CalculateBaseMounted();
                        break;
                    case BMEProperties.EquipmentDiameter:
                        SelectedPlateShape.Radius = EquipmentDiameter / 2;
                        BaseMounted.Instance.CalculateBaseMounted();
                        break;
                    case BMEProperties.EquipmentWeight:
                        BaseMounted.Instance.CalculateBaseMounted();
                        break;
                    case BMEProperties.SelectedPatternType:
                        userControl3DBME.Instance.OnVauesReceived(property);
                        // For any pattern whose Name is not the literal "Custom", the anchor group
                        // centre is reset to Point3D.Origin and both eccentricities to 0. For
                        // "Custom", they are restored from the stored custom centre and
                        // eccentricities. Both branches skip this while PlateAndAnchorData is
                        // null.
                        if (SelectedPatternType.Name != "Custom")
                        {
                            if (Globals.Default.PlateAndAnchorData != null)
                            {
                                Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG = Point3D.Origin;
                                Globals.Default.PlateAndAnchorData.holeData.dEccentricInX = 0;
                                Globals.Default.PlateAndAnchorData.holeData.dEccentricInY = 0;
                            }
                        }
                        else
                        {
                            if (Globals.Default.PlateAndAnchorData != null)
                            {
                                Globals.Default.PlateAndAnchorData.holeData.ptAnchorCG = Globals.Default.PlateAndAnchorData.holeData.ptCustomAnchorCG;
                                Globals.Default.PlateAndAnchorData.holeData.dEccentricInX = Globals.Default.PlateAndAnchorData.holeData.dCustomEccentricInX;
                                Globals.Default.PlateAndAnchorData.holeData.dEccentricInY = Globals.Default.PlateAndAnchorData.holeData.dCustomEccentricInY;
                            }
                            // For a custom pattern, the count comes from the 3D control's custom
                            // pattern when one exists; reassigning SelectedPatternType re-runs its
                            // setter before Count is overwritten. Otherwise the count is
                            // listCustomAnchorPoints.Count. If PlateAndAnchorData is null on that
                            // path, the exception is caught below and CalculateBaseMounted does
                            // not run.
                            if (userControl3DBME.Instance._bMEValuesTo3D.SelectedCustomPatternType != null)
                            {
                                SelectedPatternType = userControl3DBME.Instance._bMEValuesTo3D.SelectedCustomPatternType;
                                Count = userControl3DBME.Instance._bMEValuesTo3D.SelectedCustomPatternType.AnchorCount;
                            }
                            else if (BaseMounted.Instance._baseMountedBusinessObject.SelectedPatternType != null)
                            {
                                SelectedPatternType.AnchorCount = Globals.Default.PlateAndAnchorData.holeData.listCustomAnchorPoints.Count;
                                Count = SelectedPatternType.AnchorCount;
                            }
                        }
                        BaseMounted.Instance.CalculateBaseMounted();
                        break;
                    case BMEProperties.Rotation90:
                        // Rotation is only forwarded to the 3D control. No recalculation follows,
                        // and OnRotation90Loaded sets IsRotationChange afterwards.
                        userControl3DBME.Instance.OnVauesReceived(property);
                        break;
                    case BMEProperties.CGx:
                        // The centroid values are read back from the 3D values object and assigned
                        // again. This re-runs the setter and its validation before the 3D control
                        // is notified and the design recalculated.
                        CGx = userControl3DBME.Instance._bMEValuesTo3D.CGx;
                        userControl3DBME.Instance.OnVauesReceived(property);
                        BaseMounted.Instance.CalculateBaseMounted();
                        break;
                    case BMEProperties.CGy:
                        CGy = userControl3DBME.Instance._bMEValuesTo3D.CGy;
                        userControl3DBME.Instance.OnVauesReceived(property);
                        BaseMounted.Instance.CalculateBaseMounted();
                        break;
                    case BMEProperties.CGz:
                        CGz = userControl3DBME.Instance._bMEValuesTo3D.CGz;
                        userControl3DBME.Instance.OnVauesReceived(property);
                        BaseMounted.Instance.CalculateBaseMounted();
                        break;
                    default:
                        // Any other property, including the four edge distances, the base plate
                        // length, width, radius and thickness, and the selected pattern of the 3D
                        // handler, is only passed to the 3D control.
                        userControl3DBME.Instance.OnVauesReceived(property);
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception occured OnSourceUpdate():" + ex.Message, LogType.Error);
            }
        }

        /// <summary>
        /// Toggles the plate rotation between its two positions.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnRotation90Loaded(object obj)
        {
            try
            {
                // The guard admits only 0 and 1, the two values the toggle below ever produces.
                if (rotationValue == 0 || rotationValue == 1)
                {
                    // The current value goes to the 3D values before it flips. IsRotationChange is
                    // set only after the 3D update succeeds, and the next SelectedPatternType
                    // assignment clears it again.
                    userControl3DBME.Instance._bMEValuesTo3D.RotationValue = rotationValue;
                    OnSourceUpdate(BMEProperties.Rotation90);
                    Globals.Default.IsRotationChange = true;
                    rotationValue = rotationValue == 0 ? 1 : 0;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function OnRotation90Loaded", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Determines whether the loaded command can execute.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>Always true</returns>
        private bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// Called when the user control is loaded.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnUserControlLoaded(object obj)
        {
        }
        #endregion Commands

        #region Propery Change Event

        /// <summary>
        /// Gets or sets the index of the default.
        /// </summary>
        /// <value>
        /// The index of the default.
        /// </value>
        public int DefaultIndex { get; set; }

      

        /// <summary> 
        /// Gets or sets the pattern types.
        /// </summary> 
        /// <value> 
        /// The pattern types.
        /// </value>
        public ObservableCollection<PatternType> PatternTypes
        {
            get { return _patternTypes; }
            set
            {
                // Here, as in most setters in this class, the comparison only guards the field
                // write. PropertyChanged and any later steps run even when the same value is
                // assigned again, so reassigning a property re-pushes and revalidates it.
                if (value != _patternTypes)
                {
                    _patternTypes = value;
                }               
                RaisePropertyChanged("PatternTypes");
            }
        }

        /// <summary> 
        /// Gets or sets the selected pattern type.
        /// </summary> 
        /// <value> 
        /// The selected pattern type.
        /// </value>
        public PatternType SelectedPatternType
        {
            get { return _selectedPatternType; }
            set
            {
                if (value != _selectedPatternType)
                {
                    _selectedPatternType = value;
                }             
                RaisePropertyChanged("SelectedPatternType");              
                // IsRotationChange is cleared on every pattern assignment, even when the same
                // pattern is assigned again.
                Globals.Default.IsRotationChange = false;
                // CanCalculate is lowered only around the business-object assignment. It is
                // already true again when Count and the 3D values are updated below.
                BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = false;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedPatternType = value;
                }
                BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = true;
                // value must not be null, because AnchorCount and Value are read without a check.
                // For any pattern other than the custom anchor, Count ends as AnchorCount. For the
                // custom anchor, Count becomes listAnchorPoints.Count when the hole data exists,
                // so six stored points give Count 6 even if AnchorCount is 4.
                Count = value.AnchorCount;
                userControl3DBME.Instance._bMEValuesTo3D.SelectedPatternType = value;
                if (value.Value == (int)patternTypeId.CustomAnchor)
                {
                    if (Globals.Default.PlateAndAnchorData != null && Globals.Default.PlateAndAnchorData != null &&
                        Globals.Default.PlateAndAnchorData.holeData != null &&
                        Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints != null)
                    {
                        Count = Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count;
                    }
                }
                else
                {
                    Count = value.AnchorCount;
                }
            }
        }

        /// <summary> 
        /// Gets or sets the standoff types.
        /// </summary> 
        /// <value> 
        /// The standoff types.
        /// </value>
        public ObservableCollection<StandoffType> StandoffTypes
        {
            get { return _standoffTypes; }
            set
            {
                if (value != _standoffTypes)
                {
                    _standoffTypes = value;
                }
                                
                RaisePropertyChanged("StandoffTypes");
            }
        }

        /// <summary> 
        /// Gets or sets the selected standoff type.
        /// </summary> 
        /// <value> 
        /// The selected standoff type.
        /// </value>
        public StandoffType SelectedStandoffType
        {
            get { return _selectedStandoffType; }
            set
            {
                if (value != _selectedStandoffType)
                {
                    _selectedStandoffType = value;
                }
                
                RaisePropertyChanged("SelectedStandoffType");
                // The standoff type reaches the business object only under the BaseMounted preset.
                // It is not copied to the 3D values and causes no validation.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedStandoffType = value;
                }
            }
        }

        /// <summary> 
        /// Gets or sets the plate shapes.
        /// </summary> 
        /// <value> 
        /// The plate shapes.
        /// </value>
        public ObservableCollection<PlateShape> PlateShapes
        {
            get { return _plateShapes; }
            set
            {
                if (value != _plateShapes)
                {
                    _plateShapes = value;
                }
               
                RaisePropertyChanged("PlateShapes");
            }
        }

        /// <summary> 
        /// Gets or sets the selected plate shape.
        /// </summary> 
        /// <value> 
        /// The selected plate shape.
        /// </value>
        public PlateShape SelectedPlateShape
        {
            get { return _selectedPlateShape; }
            set
            {
                // CanCalculate stays false from here until the business object holds the new plate
                // shape, so the Strength and BasePlateThickness assignments below run with it
                // lowered.
                BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = false;
                if (value != _selectedPlateShape)
                {
                    // The field is written before the branches below because the Strength setter
                    // validates against SelectedPlateShape.Value, which must already be the new
                    // shape.
                    _selectedPlateShape = value;
                }
                userControl3DBME.Instance._bMEValuesTo3D.SelectedPlateShape = value;
                // value must not be null. Both branches reset Strength by unit and
                // BasePlateThickness to 0.01. The None shape also disables the strength, thickness
                // and degree-of-restraint inputs, while any other shape re-enables only strength
                // and thickness and leaves IsDegofRestraintEnable as it was.
                if (value.Value == (int)baseplateShape.None)
                {
                    IsStrengthEnable = false;
                    IsBasePlateThicknessEnable = false;
                    IsDegofRestraintEnable = false;

                    if (Globals.Default.CurrentDesignUnit == (int)UnitType.INCH)
                    {
                        Strength = 36000;
                    }
                    else if (Globals.Default.CurrentDesignUnit == (int)UnitType.MILLIMETRE)
                    {
                        Strength = 248;
                    }

                    BasePlateThickness = 0.01;
                }
                else
                {
                    IsStrengthEnable = true;
                    IsBasePlateThicknessEnable = true;
                    if (Globals.Default.CurrentDesignUnit == (int)UnitType.INCH)
                    {
                        Strength = 36000;
                    }
                    else if (Globals.Default.CurrentDesignUnit == (int)UnitType.MILLIMETRE)
                    {
                        Strength = 248;
                    }

                    BasePlateThickness = 0.01;
                }
                
                RaisePropertyChanged("SelectedPlateShape");
                // The plate-not-selected warning is refreshed after the change notification, using
                // the shape just stored.
                ShowWarningOnBasePlateNotSelected();
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedPlateShape = value;
                }
                BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = true;

                if (value.Value != (int)baseplateShape.None)
                {
                    if (_basePlateThickness == 0)
                    {
                        BasePlateThickness = 0.01;                        
                    }
                }
            }
        }

        /// <summary> 
        /// Gets or sets the types.
        /// </summary> 
        /// <value> 
        /// The types.
        /// </value>
        public ObservableCollection<BaseMaterialForm> Types
        {
            get { return _types; }
            set
            {
                if (value != _types)
                {
                    _types = value;
                }
                
                RaisePropertyChanged("Types");
            }
        }

        /// <summary> 
        /// Gets or sets the selected type.
        /// </summary> 
        /// <value> 
        /// The selected type.
        /// </value>
        public BaseMaterialForm SelectedType
        {
            get { return _selectedType; }
            set
            {
                if (value != _selectedType)
                {
                    _selectedType = value;
                }
                
                RaisePropertyChanged("SelectedType");
                // The material form goes only to the 3D values and, under BaseMounted, to the
                // business object. Recalculation happens when OnSourceUpdate receives
                // SelectedBaseMaterialType.
                userControl3DBME.Instance._bMEValuesTo3D.SelectedType = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedType = value;
                }
            }
        }

        /// <summary> 
        /// Gets or sets the base material thickness.
        /// </summary> 
        /// <value> 
        /// The base material thickness.
        /// </value>
        public double BaseMaterialThickness
        {
            get { return _baseMaterialThickness; }
            set
            {
                if (value != _baseMaterialThickness)
                {
                    _baseMaterialThickness = value;
                }
               
                RaisePropertyChanged("BaseMaterialThickness");
                // The 3D values are updated under every preset, and the business object only under
                // BaseMounted.
                userControl3DBME.Instance._bMEValuesTo3D.BaseMaterialThickness = value;
                
                try
                {
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                    {
                        BaseMounted.Instance._baseMountedBusinessObject.BaseMaterialThickness = value;
                        // The rectangular slab message is sent only while CanCalculate is true, so
                        // it is held back whenever another setter or the 3D handler has the flag
                        // lowered.
                        if (BaseMounted.Instance._baseMountedBusinessObject.CanCalculate)
                        {
                            Messenger.Default.Send<double>(value, "BaseMaterialThicknessChangedForRectangularSlab");
                        }
                    }
                    Task<RandomErrorMessage> tskGradeReinforcement;
                    // The thickness is checked against the business object's Hmin, which is read
                    // under every preset. Result blocks until the validation finishes. An
                    // exception from it or from the message send is logged, and the stored errors
                    // for this key then stay as they were.
                    tskGradeReinforcement =
                             CommonValidations.ValidateBaseMaterialThickness(
                             BaseMounted.Instance._baseMountedBusinessObject.Hmin, _baseMaterialThickness);

                    _PropertyErrors["BaseMaterialThickness"] = tskGradeReinforcement.Result.ErrorMessages;
                    // ErrorsChanged is raised only after the new list is stored under the key, so
                    // GetErrors already returns it when bindings respond. Every validated setter
                    // in this class follows that order.
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("BaseMaterialThickness"));
                    Utilities.SendWarningsAndErrorMessages(
                        new RandomErrorMessage(tskGradeReinforcement.Result.Key, tskGradeReinforcement.Result.Value));
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error occured in BaseMaterialThickness():" + ex.Message, LogType.Error);
                }
                // PropertyChanged is raised a second time after validation, so bindings read the
                // value again once the errors are in place.
                RaisePropertyChanged("BaseMaterialThickness");
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is edge centroid distance x minus.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is edge centroid distance x minus; otherwise, <c>false</c>.
        /// </value>
        public bool IsEdgeCxMinus
        {
            get { return _isEdgeCxMinus; }
            set
            {
                if (value != _isEdgeCxMinus)
                {
                    _isEdgeCxMinus = value;
                }
                // Switching the edge off replaces its text with Constants.Const_Infinity_Symbol
                // and validates it. Switching it on restores a number: if the text was the
                // infinity symbol, it becomes Cmin from SelectedHefHminCminSmin (Cmin 3.5 gives
                // "3.5"), or "0" when none has arrived. Otherwise the existing text is reassigned
                // so it is pushed and validated again.
                if (!value)
                {

                    EdgeCxMinus = Constants.Const_Infinity_Symbol;
                    Task<RandomErrorMessage> tskGradeReinforcement;
                    tskGradeReinforcement =
                        RectangularSlabValidations.ValidateEdgeCxMinusEmptyCheck(
                        EdgeCxMinus);
                    // The EdgeCxMinus setter has just validated the same text, and this stores the
                    // result again under the same key.
                    _PropertyErrors["EdgeCxMinus"] = tskGradeReinforcement.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCxMinus"));
                    // The message key has the property name appended, so each of the four edges
                    // keeps its own warning entry.
                    Utilities.SendWarningsAndErrorMessages(
                        new RandomErrorMessage(tskGradeReinforcement.Result.Key + "EdgeCxMinus", tskGradeReinforcement.Result.Value));
                }
                else if (_edgeCxMinus == Constants.Const_Infinity_Symbol)
                {
                    EdgeCxMinus = SelectedHefHminCminSmin != null ? SelectedHefHminCminSmin.Cmin.ToString() : "0";
                }
                else
                {
                    EdgeCxMinus = _edgeCxMinus;
                }
                RaisePropertyChanged("IsEdgeCxMinus");
                // The flag reaches the 3D values and the business object after the text has been
                // set, so both already hold the new text when the flag changes.
                userControl3DBME.Instance._bMEValuesTo3D.IsEdgeCxMinus = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.IsEdgeCxMinus = value;
                }
            }
        }

        /// <summary> 
        /// Gets or sets the edge cx minus.
        /// </summary> 
        /// <value> 
        /// The edge cx minus.
        /// </value>
        public string EdgeCxMinus
        {
            get { return _edgeCxMinus; }
            set
            {
                // Only a changed value goes through AppendZero, so ".5" is stored as "0.5". An
                // unchanged value passes on as given. The text is not parsed here; it is pushed
                // and checked with ValidateEdgeCxMinusEmptyCheck whatever the IsEdgeCxMinus flag
                // is.
                if (value != _edgeCxMinus)
                {
                    value = AppendZero(value);
                    _edgeCxMinus = value;
                }
                RaisePropertyChanged("EdgeCxMinus");
                userControl3DBME.Instance._bMEValuesTo3D.EdgeCxMinus = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.EdgeCxMinus = value;
                }
                Task<RandomErrorMessage> tskGradeReinforcement;
                tskGradeReinforcement = RectangularSlabValidations.ValidateEdgeCxMinusEmptyCheck(
                    value);

                _PropertyErrors["EdgeCxMinus"] = tskGradeReinforcement.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCxMinus"));
                Utilities.SendWarningsAndErrorMessages(
                    new RandomErrorMessage(tskGradeReinforcement.Result.Key + "EdgeCxMinus", tskGradeReinforcement.Result.Value));
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is edge centroid distance x plus.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is edge centroid distance x plus; otherwise, <c>false</c>.
        /// </value>
        public bool IsEdgeCxPlus
        {
            get { return _isEdgeCxPlus; }
            set
            {
                if (value != _isEdgeCxPlus)
                {
                    _isEdgeCxPlus = value;
                }
                // Mirrors IsEdgeCxMinus for the positive X edge, with ValidateEdgeCxPlusEmptyCheck
                // and the same Cmin fallback when the edge is switched back on.
                if (!value)
                {
                    EdgeCxPlus = Constants.Const_Infinity_Symbol;
                    Task<RandomErrorMessage> tskGradeReinforcement;
                    tskGradeReinforcement =
                       RectangularSlabValidations.ValidateEdgeCxPlusEmptyCheck(
                            EdgeCxPlus);
                    _PropertyErrors["EdgeCxPlus"] = tskGradeReinforcement.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCxPlus"));
                    Utilities.SendWarningsAndErrorMessages(
                        new RandomErrorMessage(tskGradeReinforcement.Result.Key + "EdgeCxPlus", tskGradeReinforcement.Result.Value));
                }
                else if (_edgeCxPlus == Constants.Const_Infinity_Symbol)
                {
                    EdgeCxPlus = SelectedHefHminCminSmin != null ? SelectedHefHminCminSmin.Cmin.ToString() : "0";
                }
                else
                {
                    EdgeCxPlus = _edgeCxPlus;
                }
                RaisePropertyChanged("IsEdgeCxPlus");
                userControl3DBME.Instance._bMEValuesTo3D.IsEdgeCxPlus = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.IsEdgeCxPlus = value;
                }
            }
        }

        /// <summary> 
        /// Gets or sets the edge cx plus.
        /// </summary> 
        /// <value> 
        /// The edge cx plus.
        /// </value>
        public string EdgeCxPlus
        {
            get { return _edgeCxPlus; }
            set
            {
                // A null assigned while the stored text is not null reaches AppendZero, whose
                // Contains call throws NullReferenceException. The initial null passes only
                // because it equals the field.
                if (value != _edgeCxPlus)
                {
                    value = AppendZero(value);
                    _edgeCxPlus = value;
                }
                RaisePropertyChanged("EdgeCxPlus");
                userControl3DBME.Instance._bMEValuesTo3D.EdgeCxPlus = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.EdgeCxPlus = value;
                }
                Task<RandomErrorMessage> tskGradeReinforcement;
                tskGradeReinforcement = RectangularSlabValidations.ValidateEdgeCxPlusEmptyCheck(
                    value);
                _PropertyErrors["EdgeCxPlus"] = tskGradeReinforcement.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCxPlus"));
                Utilities.SendWarningsAndErrorMessages(
                    new RandomErrorMessage(tskGradeReinforcement.Result.Key + "EdgeCxPlus", tskGradeReinforcement.Result.Value));
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is edge centroid distance y minus.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is edge centroid distance y minus; otherwise, <c>false</c>.
        /// </value>
        public bool IsEdgeCyMinus
        {
            get { return _isEdgeCyMinus; }
            set
            {
                if (value != _isEdgeCyMinus)
                {
                    _isEdgeCyMinus = value;
                }
                // Same switch-off and restore steps for the negative Y edge, with
                // ValidateEdgeCyMinusEmptyCheck.
                if (!value)
                {
                    EdgeCyMinus = Constants.Const_Infinity_Symbol;
                    Task<RandomErrorMessage> tskGradeReinforcement;
                    tskGradeReinforcement =
                       RectangularSlabValidations.ValidateEdgeCyMinusEmptyCheck(
                            EdgeCyMinus);
                    _PropertyErrors["EdgeCyMinus"] = tskGradeReinforcement.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCyMinus"));
                    Utilities.SendWarningsAndErrorMessages(
                        new RandomErrorMessage(tskGradeReinforcement.Result.Key + "EdgeCyMinus", tskGradeReinforcement.Result.Value));
                }
                else if (_edgeCyMinus == Constants.Const_Infinity_Symbol)
                {
                    EdgeCyMinus = SelectedHefHminCminSmin != null ? SelectedHefHminCminSmin.Cmin.ToString() : "0";
                }
                else
                {
                    EdgeCyMinus = _edgeCyMinus;
                }
                RaisePropertyChanged("IsEdgeCyMinus");
                userControl3DBME.Instance._bMEValuesTo3D.IsEdgeCyMinus = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.IsEdgeCyMinus = value;
                }
            }
        }

        /// <summary> 
        /// Gets or sets the edge cy minus.
        /// </summary> 
        /// <value> 
        /// The edge cy minus.
        /// </value>
        public string EdgeCyMinus
        {
            get { return _edgeCyMinus; }
            set
            {
                // The text is stored as entered apart from the leading zero, so non-numeric text
                // reaches the 3D values, the business object and the validation unchanged.
                if (value != _edgeCyMinus)
                {
                    value = AppendZero(value);
                    _edgeCyMinus = value;
                }
                RaisePropertyChanged("EdgeCyMinus");
                userControl3DBME.Instance._bMEValuesTo3D.EdgeCyMinus = value;

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.EdgeCyMinus = value;
                }
                Task<RandomErrorMessage> tskGradeReinforcement;
                tskGradeReinforcement = RectangularSlabValidations.ValidateEdgeCyMinusEmptyCheck(
                    value);
                _PropertyErrors["EdgeCyMinus"] = tskGradeReinforcement.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCyMinus"));
                Utilities.SendWarningsAndErrorMessages(
                    new RandomErrorMessage(tskGradeReinforcement.Result.Key + "EdgeCyMinus", tskGradeReinforcement.Result.Value));
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is edge centroid distance y plus.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is edge centroid distance y plus; otherwise, <c>false</c>.
        /// </value>
        public bool IsEdgeCyPlus
        {
            get { return _isEdgeCyPlus; }
            set
            {
                if (value != _isEdgeCyPlus)
                {
                    _isEdgeCyPlus = value;
                }
                // Same steps for the positive Y edge. The EdgeCyPlus setter reached from here also
                // notifies the 3D control directly.
                if (!value)
                {
                    EdgeCyPlus = Constants.Const_Infinity_Symbol;
                    Task<RandomErrorMessage> tskGradeReinforcement;
                    tskGradeReinforcement =
                        RectangularSlabValidations.ValidateEdgeCyPlusEmptyCheck(
                              EdgeCyPlus);
                    _PropertyErrors["EdgeCyPlus"] = tskGradeReinforcement.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCyPlus"));
                    Utilities.SendWarningsAndErrorMessages(
                        new RandomErrorMessage(tskGradeReinforcement.Result.Key + "EdgeCyPlus", tskGradeReinforcement.Result.Value));
                }
                else if (_edgeCyPlus == Constants.Const_Infinity_Symbol)
                {
                    EdgeCyPlus = SelectedHefHminCminSmin != null ? SelectedHefHminCminSmin.Cmin.ToString() : "0";
                }
                else
                {
                    EdgeCyPlus = _edgeCyPlus;
                }
                RaisePropertyChanged("IsEdgeCyPlus");
                userControl3DBME.Instance._bMEValuesTo3D.IsEdgeCyPlus = value;
                
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.IsEdgeCyPlus = value;
                }
            }
        }

        /// <summary> 
        /// Gets or sets the edge cy plus.
        /// </summary> 
        /// <value> 
        /// The edge cy plus.
        /// </value>
        public string EdgeCyPlus
        {
            get { return _edgeCyPlus; }
            set
            {
                if (value != _edgeCyPlus)
                {
                    value = AppendZero(value);
                    _edgeCyPlus = value;
                }
                RaisePropertyChanged("EdgeCyPlus");
                userControl3DBME.Instance._bMEValuesTo3D.EdgeCyPlus = value;
                // Unlike the other three edge setters, this one notifies the 3D control straight
                // away, before the business object is updated.
                userControl3DBME.Instance.OnVauesReceived(BMEProperties.EdgeCyPlus);

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.EdgeCyPlus = value;
                }
                Task<RandomErrorMessage> tskGradeReinforcement;
                tskGradeReinforcement = RectangularSlabValidations.ValidateEdgeCyPlusEmptyCheck(
                    value);
                _PropertyErrors["EdgeCyPlus"] = tskGradeReinforcement.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCyPlus"));
                Utilities.SendWarningsAndErrorMessages(
                    new RandomErrorMessage(tskGradeReinforcement.Result.Key + "EdgeCyPlus", tskGradeReinforcement.Result.Value));
            }
        }

        /// <summary>
        /// Appends the zero at the starting if no zero 
        /// preset on value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>string</returns>
        private string AppendZero(string value)
        {
            string newString = value;
            try
            {
                int index = 0;
                // Only a '.' at index 0 gets a leading zero: ".75" becomes "0.75", while "1.5" and
                // "-.5" stay unchanged because their '.' is not first. A null value throws
                // NullReferenceException at Contains, and the catch rethrows it to the setter.
                if (value.Contains(".") && value.IndexOf(".") == index)
                {
                    newString = "0" + value;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return newString;
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is base plate thickness enable.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is base plate thickness enable; otherwise, <c>false</c>.
        /// </value>
        public bool IsBasePlateThicknessEnable
        {
            get { return _isBasePlateThicknessEnable; }
            set
            {
                if (value != _isBasePlateThicknessEnable)
                {
                    _isBasePlateThicknessEnable = value;
                }
                RaisePropertyChanged("IsBasePlateThicknessEnable");
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is grout strengh visible.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is grout strengh visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsGroutStrenghtVisible
        {
            get { return _isGroutStrengthVisible; }
            set
            {
                // This setter has no equality guard. The notification name is the property's own
                // name, "IsGroutStrenghtVisible", which is the name bindings must use.
                _isGroutStrengthVisible = value;
                RaisePropertyChanged("IsGroutStrenghtVisible");
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is standoff type enable.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is standoff type enable; otherwise, <c>false</c>.
        /// </value>
        public bool IsStandoffTypeEnable
        {
            get { return _isStandoffTypeEnable; }
            set
            {
                if (value != _isStandoffTypeEnable)
                {
                    _isStandoffTypeEnable = value;
                }
                RaisePropertyChanged("IsStandoffTypeEnable");
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is degree of restraint enable.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is degree of restraint enable; otherwise, <c>false</c>.
        /// </value>
        public bool IsDegofRestraintEnable
        {
            get { return _isDegofRestraintEnable; }
            set
            {
                if (value != _isDegofRestraintEnable)
                {
                    _isDegofRestraintEnable = value;
                }
                RaisePropertyChanged("IsDegofRestraintEnable");
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is profile member enable.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is profile member enable; otherwise, <c>false</c>.
        /// </value>
        public bool IsProfileMemberEnable
        {
            get { return _isProfileMemberEnable; }
            set
            {
                if (value != _isProfileMemberEnable)
                {
                    _isProfileMemberEnable = value;
                }
                RaisePropertyChanged("IsProfileMemberEnable");
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is profile type enabled.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is profile type enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsProfileTypeEnabled
        {
            get { return _isProfileTypeEnabled; }
            set
            {
                _isProfileTypeEnabled = value;
                RaisePropertyChanged("IsProfileTypeEnabled");
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is rotation enable.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is rotation enable; otherwise, <c>false</c>.
        /// </value>
        public bool IsRotationEnable
        {
            get { return _isRotationEnable; }
            set
            {
                if (value != _isRotationEnable)
                {
                    _isRotationEnable = value;
                }
                RaisePropertyChanged("IsRotationEnable");
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is location x enable.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is location x enable; otherwise, <c>false</c>.
        /// </value>
        public bool IsLocationXEnable
        {
            get { return _isLocationXEnable; }
            set
            {
                if (value != _isLocationXEnable)
                {
                    _isLocationXEnable = value;
                }
                RaisePropertyChanged("IsLocationXEnable");
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is location y enable.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is location y enable; otherwise, <c>false</c>.
        /// </value>
        public bool IsLocationYEnable
        {
            get { return _isLocationYEnable; }
            set
            {
                if (value != _isLocationYEnable)
                {
                    _isLocationYEnable = value;
                }
                RaisePropertyChanged("IsLocationYEnable");
            }
        }

        /// <summary> 
        /// Gets or sets the strength.
        /// </summary> 
        /// <value> 
        /// The strength.
        /// </value>
        public int Strength
        {
            get { return _strength; }
            set
            {

                // After the 3D and business copies, ValidateBasePlateStrength receives a second
                // argument that is true when the selected plate's Value is baseplateShape.None.
                // SelectedPlateShape must be set, or reading its Value throws.
                if (value != _strength)
                {
                    _strength = value;
                }
                RaisePropertyChanged("Strength");
                userControl3DBME.Instance._bMEValuesTo3D.BasePlateStrength = value;

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.Strength = value;
                }
                Task<RandomErrorMessage> tskGradeReinforcement ;

                tskGradeReinforcement = RectangularSlabValidations.ValidateBasePlateStrength(
                    value, SelectedPlateShape.Value == (int)baseplateShape.None);

                _PropertyErrors["Strength"] = tskGradeReinforcement.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("Strength"));
                Utilities.SendWarningsAndErrorMessages(
                    new RandomErrorMessage(tskGradeReinforcement.Result.Key, tskGradeReinforcement.Result.Value));
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is strength enable.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is strength enable; otherwise, <c>false</c>.
        /// </value>
        public bool IsStrengthEnable
        {
            get { return _isStrengthEnable; }
            set
            {
                if (value != _isStrengthEnable)
                {
                    _isStrengthEnable = value;
                }
                RaisePropertyChanged("IsStrengthEnable");
            }
        }

        /// <summary> 
        /// Gets or sets the base plate thickness.
        /// </summary> 
        /// <value> 
        /// The base plate thickness.
        /// </value>
        public double BasePlateThickness
        {
            get { return _basePlateThickness; }
            set
            {
                if (value != _basePlateThickness)
                {
                    _basePlateThickness = value;
                }
                // No validation runs. PropertyChanged is raised after both copies, the reverse of
                // the order in most setters here.
                userControl3DBME.Instance._bMEValuesTo3D.BasePlateThickness = value;

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.BasePlateThickness = value;
                }
                RaisePropertyChanged("BasePlateThickness");
            }
        }

        /// <summary> 
        /// Gets or sets the grout strenght.
        /// </summary> 
        /// <value> 
        /// The grout strenght.
        /// </value>
        public int GroutStrength
        {
            get { return _groutStrength; }
            set
            {
                // No equality guard and no 3D copy: only the business object receives the grout
                // strength, and only under BaseMounted.
                _groutStrength = value;
                RaisePropertyChanged("GroutStrength");
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.GroutStrength = value;
                }
            }
        }

        /// <summary> 
        /// Gets or sets the equipment weight.
        /// </summary> 
        /// <value> 
        /// The equipment weight.
        /// </value>
        public double EquipmentWeight
        {
            get { return _equipmentWeight; }
            set
            {
                if (value != _equipmentWeight)
                {
                    _equipmentWeight = value;
                }
                RaisePropertyChanged("EquipmentWeight");
                // Copied to the 3D values and, under BaseMounted, to the business object. No
                // validation runs here; recalculation comes from OnSourceUpdate with
                // EquipmentWeight.
                userControl3DBME.Instance._bMEValuesTo3D.EquipmentWeight = value;

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.EquipmentWeight = value;
                }
            }
        }

        /// <summary> 
        /// Gets or sets the equipment shapes.
        /// </summary> 
        /// <value> 
        /// The equipment shapes.
        /// </value>
        public ObservableCollection<EquipmentShape> EquipmentShapes
        {
            get { return _equipmentShapes; }
            set
            {
                if (value != _equipmentShapes)
                {
                    _equipmentShapes = value;
                }
                RaisePropertyChanged("EquipmentShapes");
            }
        }

        /// <summary> 
        /// Gets or sets the selected equipment shape.
        /// </summary> 
        /// <value> 
        /// The selected equipment shape.
        /// </value>
        public EquipmentShape SelectedEquipmentShape
        {
            get { return _selectedEquipmentShape; }
            set
            {
                // The plate follows the equipment only when a different object is assigned. A
                // shape named "Cylindrical" picks the plate whose Value is
                // baseplateShape.Cylindrical, and "Rectangular" picks baseplateShape.Rectangular;
                // radius, length and width are then copied across. Any other name leaves the plate
                // unchanged.
                if (value != _selectedEquipmentShape)
                {
                    _selectedEquipmentShape = value;
                    if (_selectedEquipmentShape.Name.Equals("Cylindrical"))
                    {
                        // If PlateShapes holds no matching plate, FirstOrDefault gives null and
                        // the SelectedPlateShape setter throws on value.Value.
                        SelectedPlateShape =
                            PlateShapes.Where(x => x.Value == (int)baseplateShape.Cylindrical).FirstOrDefault();

                        SelectedPlateShape.Radius = _selectedEquipmentShape.Radius;
                        SelectedPlateShape.Length = _selectedEquipmentShape.Length;
                        SelectedPlateShape.Width = _selectedEquipmentShape.Width;
                    }
                    else if (_selectedEquipmentShape.Name.Equals("Rectangular"))
                    {
                        SelectedPlateShape =
                            PlateShapes.Where(x => x.Value == (int)baseplateShape.Rectangular).FirstOrDefault();
                        SelectedPlateShape.Length = _selectedEquipmentShape.Length;
                        SelectedPlateShape.Width = _selectedEquipmentShape.Width;
                        SelectedPlateShape.Radius = _selectedEquipmentShape.Radius;
                    }
                }
                RaisePropertyChanged("SelectedEquipmentShape");
                userControl3DBME.Instance._bMEValuesTo3D.SelectedEquipmentShape = _selectedEquipmentShape;
                // The enabled flags follow Value compared to equipmentShapeId.Cylindrical, not the
                // name test above. They are set before the dimensions so the length, width and
                // diameter validations below see the new enabled state.
                if (SelectedEquipmentShape.Value == (int)equipmentShapeId.Cylindrical)
                {
                    IsEquipmentLengthEnabled = false;
                    IsEquipmentDiameterEnabled = true;
                }
                else
                {
                    IsEquipmentLengthEnabled = true;
                    IsEquipmentDiameterEnabled = false;
                }

                // All four dimensions are copied from the shape, the diameter as twice its radius:
                // Radius 6 gives EquipmentDiameter 12. Each setter runs its own validation and
                // copies.
                EquipmentHeight = _selectedEquipmentShape.Height;
                EquipmentLength = _selectedEquipmentShape.Length;
                EquipmentWidth = _selectedEquipmentShape.Width;
                EquipmentDiameter = _selectedEquipmentShape.Radius * 2;
                // Reassigning the current centroid values re-runs the CGx and CGy setters, so
                // their inside flags and validations are redone against the new equipment.
                CGx = _cGx;
                CGy = _cGy;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    // Under BaseMounted, the plate picked above is pushed again together with the
                    // equipment shape.
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedEquipmentShape = _selectedEquipmentShape;
                    BaseMounted.Instance._baseMountedBusinessObject.SelectedPlateShape = _selectedPlateShape;
                }
            }
        }

        /// <summary> 
        /// Gets or sets the equipment height.
        /// </summary> 
        /// <value> 
        /// The equipment height.
        /// </value>
        public double EquipmentHeight
        {
            get { return _equipmentHeight; }
            set
            {
                if (value != _equipmentHeight)
                {
                    _equipmentHeight = value;
                }
                RaisePropertyChanged("EquipmentHeight");
                userControl3DBME.Instance._bMEValuesTo3D.EquipmentHeight = value;

                // The height is validated under every preset, before the business object is
                // updated. Result blocks until the check finishes.
                Task<RandomErrorMessage> tskEquipmentHeight = BaseMountedValidations.ValidateEquipmentHeightValue(value);
                _PropertyErrors["EquipmentHeight"] = tskEquipmentHeight.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("EquipmentHeight"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskEquipmentHeight.Result.Key, tskEquipmentHeight.Result.Value));
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.EquipmentHeight = value;
                    // Under BaseMounted, a height of 0 clears beamProfilePoints when either
                    // dimension input is enabled. After any equipment shape selection one of them
                    // is.
                    if (EquipmentHeight == 0)
                    {
                        if (IsEquipmentLengthEnabled || IsEquipmentDiameterEnabled)
                        {
                            if (Globals.Default.PlateAndAnchorData != null && Globals.Default.PlateAndAnchorData.plateData != null)
                            {
                                Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints = null;
                            }
                        }
                    }
                }
            }
        }

        /// <summary> 
        /// Gets or sets the equipment length.
        /// </summary> 
        /// <value> 
        /// The equipment length.
        /// </value>
        public double EquipmentLength
        {
            get { return _equipmentLength; }
            set
            {
                if (value != _equipmentLength)
                {
                    _equipmentLength = value;
                }
                RaisePropertyChanged("EquipmentLength");
                userControl3DBME.Instance._bMEValuesTo3D.EquipmentLength = value;
                // The validation receives IsEquipmentLengthEnabled along with the value, and the
                // width validation below receives the same flag.
                Task<RandomErrorMessage> tskEquipmentLength = BaseMountedValidations.ValidateEquipmentLengthValue(value, IsEquipmentLengthEnabled);
                _PropertyErrors["EquipmentLength"] = tskEquipmentLength.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("EquipmentLength"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskEquipmentLength.Result.Key, tskEquipmentLength.Result.Value));
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.EquipmentLength = value;
                    // A zero length clears the profile points only while the length input is
                    // enabled, which the SelectedEquipmentShape setter arranges for
                    // non-cylindrical shapes.
                    if (EquipmentLength == 0 && IsEquipmentLengthEnabled)
                    {
                        if (Globals.Default.PlateAndAnchorData != null && Globals.Default.PlateAndAnchorData.plateData != null)
                        {
                            Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints = null;
                        }
                    }
                }
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is equipment length enabled.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is equipment length enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsEquipmentLengthEnabled
        {
            get { return _isEquipmentLengthEnabled; }
            set
            {
                if (value != _isEquipmentLengthEnabled)
                {
                    _isEquipmentLengthEnabled = value;
                }
                RaisePropertyChanged("IsEquipmentLengthEnabled");
            }
        }

        /// <summary> 
        /// Gets or sets the equipment width.
        /// </summary> 
        /// <value> 
        /// The equipment width.
        /// </value>
        public double EquipmentWidth
        {
            get { return _equipmentWidth; }
            set
            {
                if (value != _equipmentWidth)
                {
                    _equipmentWidth = value;
                }
                RaisePropertyChanged("EquipmentWidth");
                userControl3DBME.Instance._bMEValuesTo3D.EquipmentWidth = value;
                Task<RandomErrorMessage> tskEquipmentWidth = BaseMountedValidations.ValidateEquipmentWidthValue(value, IsEquipmentLengthEnabled);
                _PropertyErrors["EquipmentWidth"] = tskEquipmentWidth.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("EquipmentWidth"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskEquipmentWidth.Result.Key, tskEquipmentWidth.Result.Value));
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.EquipmentWidth = value;
                    // As with length, a zero width clears the profile points only while the length
                    // input is enabled.
                    if (EquipmentWidth == 0 && IsEquipmentLengthEnabled)
                    {
                        if (Globals.Default.PlateAndAnchorData != null && Globals.Default.PlateAndAnchorData.plateData != null)
                        {
                            Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints = null;
                        }
                    }
                }
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is equipment diameter enabled.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is equipment diameter enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsEquipmentDiameterEnabled
        {
            get { return _isEquipmentDiameterEnabled; }
            set
            {
                if (value != _isEquipmentDiameterEnabled)
                {
                    _isEquipmentDiameterEnabled = value;
                }
                RaisePropertyChanged("IsEquipmentDiameterEnabled");
            }
        }

        /// <summary> 
        /// Gets or sets the equipment diameter.
        /// </summary> 
        /// <value> 
        /// The equipment diameter.
        /// </value>
        public double EquipmentDiameter
        {
            get { return _equipmentDiameter; }
            set
            {
                if (value != _equipmentDiameter)
                {
                    _equipmentDiameter = value;
                }
                RaisePropertyChanged("EquipmentDiameter");
                userControl3DBME.Instance._bMEValuesTo3D.EquipmentDiameter = value;
                // The diameter uses IsEquipmentDiameterEnabled for both its validation and the
                // zero check, so a zero diameter clears the profile points only for cylindrical
                // equipment.
                Task<RandomErrorMessage> tskEquipmentDiameter = BaseMountedValidations.ValidateEquipmentDiameterValue(value, IsEquipmentDiameterEnabled);
                _PropertyErrors["EquipmentDiameter"] = tskEquipmentDiameter.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("EquipmentDiameter"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskEquipmentDiameter.Result.Key, tskEquipmentDiameter.Result.Value));
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.EquipmentDiameter = value;
                    if (EquipmentDiameter == 0 && IsEquipmentDiameterEnabled)
                    {
                        if (Globals.Default.PlateAndAnchorData != null && Globals.Default.PlateAndAnchorData.plateData != null)
                        {
                            Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints = null;
                        }
                    }
                }
            }
        }

        /// <summary> 
        /// Gets or sets the centroid x distance.
        /// </summary> 
        /// <value> 
        /// The centroid x distance.
        /// </value>
        public double CGx
        {
            get { return _cGx; }
            set
            {
                if (value != _cGx)
                {
                    _cGx = value;
                }
                RaisePropertyChanged("CGx");
                userControl3DBME.Instance._bMEValuesTo3D.CGx = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.CGx = value;
                }
                // The inside flags and the validation run in a Task.Factory.StartNew task that is
                // not awaited. The setter returns first, and ErrorsChanged for CGx and CGy is
                // raised from that task, possibly after later setters have already run.
                Task.Factory.StartNew(() =>
                {
                    // While a new or saved design is loading, a zero offset marks its axis inside,
                    // and a nonzero offset keeps its current flag.
                    if (Globals.Default.IsNewOrSavedDesignLoad)
                    {
                        if (value == 0)
                        {
                            IsCGxInsideEquipment = true;
                        }
                        if (_cGy == 0)
                        {
                            IsCGyInsideEquipment = true;
                        }
                    }
                    else
                    {
                        // Outside a load, an axis is inside when its value is 0, or when
                        // ErrorList3D exists and lacks that axis's entry. With a null ErrorList3D,
                        // any nonzero offset counts as outside. Example: CGx 3 with ErrorList3D
                        // holding "CentroidEccentricityHorizontal" gives false, while CGx 0 gives
                        // true regardless.
                        if (value == 0 || (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("CentroidEccentricityHorizontal")))
                        {
                            IsCGxInsideEquipment = true;
                        }
                        else
                        {
                            IsCGxInsideEquipment = false;
                        }

                        if (_cGy == 0 || (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("CentroidEccentricityVertical")))
                        {
                            IsCGyInsideEquipment = true;
                        }
                        else
                        {
                            IsCGyInsideEquipment = false;
                        }
                    }

                    // The CGx check uses the flag just computed and the value captured by the
                    // lambda. CGy is revalidated only when above 0, so a zero or negative _cGy
                    // keeps its earlier errors.
                    Task<RandomErrorMessage> tskCGx = BaseMountedValidations.ValidateCentroidCGxDiameterValue(IsCGxInsideEquipment, true, value);
                    _PropertyErrors["CGx"] = tskCGx.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("CGx"));
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskCGx.Result.Key, tskCGx.Result.Value));
                    if (_cGy > 0)
                    {
                        Task<RandomErrorMessage> tskCGy = BaseMountedValidations.ValidateCentroidCGyDiameterValue(IsCGyInsideEquipment, true, _cGy);
                        _PropertyErrors["CGy"] = tskCGy.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("CGy"));
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskCGy.Result.Key, tskCGy.Result.Value));
                    }
                });
            }
        }

        /// <summary> 
        /// Gets or sets the centroid y distance.
        /// </summary> 
        /// <value> 
        /// The centroid y distance.
        /// </value>
        public double CGy
        {
            get { return _cGy; }
            set
            {
                if (value != _cGy)
                {
                    _cGy = value;
                }
                RaisePropertyChanged("CGy");
                userControl3DBME.Instance._bMEValuesTo3D.CGy = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.CGy = value;
                }
                // Same background steps as CGx with the axes swapped: CGy is validated first, and
                // CGx only when it is above 0.
                Task.Factory.StartNew(() =>
                {
                    if (Globals.Default.IsNewOrSavedDesignLoad)
                    {
                        if (value == 0)
                        {
                            IsCGyInsideEquipment = true;
                        }
                        if (_cGx == 0)
                        {
                            IsCGxInsideEquipment = true;
                        }
                    }
                    else
                    {
                        if (value == 0 || (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("CentroidEccentricityVertical")))
                        {
                            IsCGyInsideEquipment = true;
                        }
                        else
                        {
                            IsCGyInsideEquipment = false;
                        }

                        if (_cGx == 0 || (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("CentroidEccentricityHorizontal")))
                        {
                            IsCGxInsideEquipment = true;
                        }
                        else
                        {
                            IsCGxInsideEquipment = false;
                        }
                    }

                    Task<RandomErrorMessage> tskCGx = BaseMountedValidations.ValidateCentroidCGyDiameterValue(IsCGyInsideEquipment, true, value);
                    _PropertyErrors["CGy"] = tskCGx.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("CGy"));
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskCGx.Result.Key, tskCGx.Result.Value));
                    if (_cGx > 0)
                    {
                        Task<RandomErrorMessage> tskCGy = BaseMountedValidations.ValidateCentroidCGxDiameterValue(IsCGxInsideEquipment, true, _cGx);
                        _PropertyErrors["CGx"] = tskCGy.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("CGx"));
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskCGy.Result.Key, tskCGy.Result.Value));
                    }
                });
            }
        }

        /// <summary> 
        /// Gets or sets the centroid z distance.
        /// </summary> 
        /// <value> 
        /// The centroid z distance.
        /// </value>
        public double CGz
        {
            get { return _cGz; }
            set
            {
                if (value != _cGz)
                {
                    _cGz = value;
                }
                RaisePropertyChanged("CGz");
                userControl3DBME.Instance._bMEValuesTo3D.CGz = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.CGz = value;
                }

                // CGz is validated synchronously against _equipmentHeight as it stands now. A
                // later EquipmentHeight change does not revalidate CGz in the setters shown.
                Task<RandomErrorMessage> tskCGx = BaseMountedValidations.ValidateEquipmentCGz(value, _equipmentHeight);
                _PropertyErrors["CGz"] = tskCGx.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("CGz"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskCGx.Result.Key, tskCGx.Result.Value));

                // Outside a design load, the inside flags are recomputed here on the calling
                // thread with the same rules as the CGx and CGy tasks. During a load they keep
                // their values.
                if (!Globals.Default.IsNewOrSavedDesignLoad)
                {
                    if (_cGy == 0 || (!Globals.Default.IsNewOrSavedDesignLoad && Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("CentroidEccentricityVertical")))
                    {
                        IsCGyInsideEquipment = true;
                    }
                    else
                    {
                        IsCGyInsideEquipment = false;
                    }

                    if (_cGx == 0 || (!Globals.Default.IsNewOrSavedDesignLoad && Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("CentroidEccentricityHorizontal")))
                    {
                        IsCGxInsideEquipment = true;
                    }
                    else
                    {
                        IsCGxInsideEquipment = false;
                    }
                }

                // Both horizontal offsets are then revalidated on the calling thread, each only
                // when above 0.
                if (_cGx > 0)
                {
                    Task<RandomErrorMessage> tskCGx1 = BaseMountedValidations.ValidateCentroidCGxDiameterValue(IsCGxInsideEquipment, true, _cGx);
                    _PropertyErrors["CGx"] = tskCGx1.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("CGx"));
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskCGx1.Result.Key, tskCGx1.Result.Value));
                }
                if (_cGy > 0)
                {
                    Task<RandomErrorMessage> tskCGy1 = BaseMountedValidations.ValidateCentroidCGyDiameterValue(IsCGyInsideEquipment, true, _cGy);
                    _PropertyErrors["CGy"] = tskCGy1.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("CGy"));
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskCGy1.Result.Key, tskCGy1.Result.Value));
                }
            }
        }

        /// <summary> 
        /// Gets or sets the count.
        /// </summary> 
        /// <value> 
        /// The count.
        /// </value>
        public int Count
        {
            get { return _count; }
            set
            {
                // Count goes to the business object only under BaseMounted. It is not copied to
                // the 3D values here; the Custom_Anchor case copies it onto the custom pattern
                // instead.
                if (value != _count)
                {
                    _count = value;
                }
                RaisePropertyChanged("Count");
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.Count = value;
                }
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is c gx inside equipment.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is c gx inside equipment; otherwise, <c>false</c>.
        /// </value>
        public bool IsCGxInsideEquipment
        {
            get { return _isCGxInsideEquipment; }
            set
            {
                // The flag goes to the business object only. The 3D handler, the CGz setter and
                // the CGx and CGy background tasks assign it.
                if (value != _isCGxInsideEquipment)
                {
                    _isCGxInsideEquipment = value;
                }
                RaisePropertyChanged("IsCGxInsideEquipment");
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.IsCGxInsideEquipment = value;
                }
            }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether this instance is c gy inside equipment.
        /// </summary> 
        /// <value> 
        /// <c>true</c> if this instance is c gy inside equipment; otherwise, <c>false</c>.
        /// </value>
        public bool IsCGyInsideEquipment
        {
            get { return _isCGyInsideEquipment; }
            set
            {
                // Same as IsCGxInsideEquipment for the vertical axis, including assignments made
                // from the CGx and CGy background tasks.
                if (value != _isCGyInsideEquipment)
                {
                    _isCGyInsideEquipment = value;
                }
                RaisePropertyChanged("IsCGyInsideEquipment");
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.IsCGyInsideEquipment = value;
                }
            }
        }

        /// <summary>
        /// Raise property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void RaisePropertyChanged(string propertyName)
        {
            // Both events start with an empty delegate, so they can be invoked without a null
            // check. The notification runs on whichever thread called the setter.
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Propery Change Event

        #region Data Error Info

        /// <summary>
        /// Gets the errors.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        public IEnumerable GetErrors(string propertyName)
        {
            // Returns the stored list for a known name, which may be empty, and null for any other
            // name. A null name makes ContainsKey throw ArgumentNullException.
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            return null;
        }

        /// <summary>
        /// Gets the has errors.
        /// </summary>
        /// <returns></returns>
        public bool HasErrors
        {
            get
            {
                // Each read reports to Globals.OnErrorsAndWarningsChanged whether any list holds
                // messages. The returned value instead is true when any key has a non-null list,
                // even an empty one. With only "Strength" mapped to an empty list, false is
                // reported and true is returned.
                bool errors = ErrorsPresent();
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.GeometricCondition, errors);
                return PropertyErrorsPresent();
            }
        }

        /// <summary>
        /// Errorses the present.
        /// </summary>
        /// <returns></returns>
        private bool ErrorsPresent()
        {
            bool errorsPresent = false;
            // Stops at the first list with at least one message. Null and empty lists both count
            // as no error.
            foreach (List<string> propertyError in _PropertyErrors.Values)
            {
                if (propertyError != null && propertyError.Count > 0)
                {
                    errorsPresent = true;
                    break;
                }
            }
            return errorsPresent;
        }

        /// <summary>
        /// Propertyerrorses the present.
        /// </summary>
        /// <returns></returns>
        private bool PropertyErrorsPresent()
        {
            bool errorsPresent = false;
            // A key counts as an error as soon as its list is not null, whatever its length.
            foreach (string propertyKey in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[propertyKey] != null)
                {
                    errorsPresent = true;
                    break;
                }
            }
            return errorsPresent;
        }
        #endregion Data Error Info
    }
}
