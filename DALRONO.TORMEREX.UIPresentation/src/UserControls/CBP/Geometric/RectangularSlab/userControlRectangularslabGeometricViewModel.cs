/*
 * Backs the geometric input panel of a rectangular-slab design. It covers base material form,
 * thickness and edge distances, base plate shape, strength, thickness and standoff, steel profile
 * placement, and the anchor pattern. Most value setters copy the new value into
 * CBP_Layout.Instance._valuesTo3D, write it to
 * RectangularSlab.Instance._rectangularSlabBusinessObject when the preset is RectangularSlab or
 * TopOfDeckMember, and run a validation. They store the validation messages in _PropertyErrors,
 * raise ErrorsChanged and forward a warning through Utilities.SendWarningsAndErrorMessages;
 * several do this inside a Task.Factory.StartNew task the setter does not wait for. Changes from
 * the 3D layout arrive as messenger messages handled by onCBPLayInputValues, which sets the same
 * properties and, when asked, routes through OnSourceUpdate to notify CBP_Layout and recalculate.
 * Setters that cascade into other setters clear the business object's CanCalculate flag while they
 * update, then set it back.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Media.Media3D;


using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;

using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations;

using DALRONO.TORMEREX.UIPresentation.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Geometric.RectangularSlab;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Interfaces.RectangularSlab;

using BusinessObjects.Messages.ErrorMessage;
using Messages = DALRONO.TORMEREX.BusinessLogic.Messages;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using BusinessObjects.BusinessObjects;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Geometric.RectangularSlab { 
    using RectangularSlab = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;

    /// <summary>
    /// Implements INotifyPropertyChanged for values and INotifyDataErrorInfo for per-property error
    /// lists. Calculation is delegated to RectangularSlab.Instance.CalculateRectangularSlab, and 3D
    /// updates to CBP_Layout.Instance.OnVauesReceived.
    /// </summary>
    public class userControlRectangularslabGeometricViewModel :INotifyPropertyChanged, INotifyDataErrorInfo, IuserControlRectangularslabGeometricViewModel {
        #region "Constructor"

        /// <summary>
        /// The order here matters. Commands are created first so they exist before the view binds,
        /// and the messenger handlers are registered before LoadValues fills the option lists. No
        /// selected value is assigned here, so selections such as SelectedPlateShape and
        /// SelectedStandoffType stay null until the view or a message sets them.
        /// </summary>
        public userControlRectangularslabGeometricViewModel() {
            //Initialize Commands
            InitializeCommands();

            // Each Register is preceded by an Unregister called with the same message name, and
            // the same token where one is used, which clears that name's registration before this
            // instance adds its handler.
            Messenger.Default.Unregister("CBP_Inputvalues");
            Messenger.Default.Register<DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View.CBP_LayoutInput>("CBP_Inputvalues", onCBPLayInputValues);

            // The HefHminCminSmin message only supplies the object the IsEdge setters later read
            // for Cmin; receiving it changes no edge text by itself.
            Messenger.Default.Unregister("SelectedHefHminCminSmin", "SelectedHefHminCminSmin");
            Messenger.Default.Register<HefHminCminSmin>("SelectedHefHminCminSmin", OnSelectedHefHminCminSmin, "SelectedHefHminCminSmin");

            // Standoff distance and base material thickness also arrive as strings under their own
            // message names. They are parsed in OnStandoffDistances and OnBaseMaterialThickness
            // and then pass through the same setters the view uses.
            Messenger.Default.Unregister("StandoffDistance", "StandoffDistanceComplete");
            Messenger.Default.Register<string>("StandoffDistance", OnStandoffDistances, "StandoffDistanceComplete");

            Messenger.Default.Unregister("BaseMaterialThickness", "BaseMaterialThicknessComplete");
            Messenger.Default.Register<string>("BaseMaterialThickness", OnBaseMaterialThickness, "BaseMaterialThicknessComplete");
            
            //Initialize the geometric data
            LoadValues();

            // Help-hover visibility is held as the strings "Collapsed" or "Visible" for binding.
            // It is collapsed only for design methods CBP_2 and CBP_3, and visible for every other
            // method value.
            if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethodType.CBP_2 || Globals.Default.SelectedDesignMethod.Value == (int)DesignMethodType.CBP_3) {
                IsHelpHoverTextVisible = "Collapsed";
            } else {
                IsHelpHoverTextVisible = "Visible";
            }
        }

        /// <summary>
        /// Last HefHminCminSmin received on its message. It stays null until that message arrives;
        /// while null, re-enabling an edge from the infinity symbol falls back to "0" instead of
        /// Cmin.
        /// </summary>
        private HefHminCminSmin SelectedHefHminCminSmin { get; set; }

        private void OnStandoffDistances(string standoffDistances) {
            StandoffDistance = Convert.ToDouble(standoffDistances);
        }

        /// <summary>
        /// Parsed the same way as the standoff message. Going through the BaseMaterialThickness
        /// setter reruns its validation against the business object's Hmin synchronously on the
        /// calling thread.
        /// </summary>
        private void OnBaseMaterialThickness(string baseMaterialThickness) {
            BaseMaterialThickness = Convert.ToDouble(baseMaterialThickness);
        }

        /// <summary>
        /// Only stores the object; the edge setters read it later, when an edge is switched back
        /// on.
        /// </summary>
        private void OnSelectedHefHminCminSmin(HefHminCminSmin obj) {
            SelectedHefHminCminSmin = obj;
        }

        /// <summary>
        /// Dispatches one layout message by comparing _cBP_LayoutInputName with each known constant
        /// in separate if statements, so a name matching none of them is ignored.
        /// isCallBackRequired decides whether the change is pushed back through OnSourceUpdate,
        /// which notifies CBP_Layout and, for most properties, recalculates the slab.
        /// </summary>
        private void onCBPLayInputValues(DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View.CBP_LayoutInput _objInputValues) {
            // The setter already writes the thickness into _valuesTo3D. On the callback path it is
            // written again, and then OnSourceUpdate takes its default branch: OnVauesReceived
            // followed by CalculateRectangularSlab.
            if (_objInputValues._cBP_LayoutInputName == Constants.Const_BmHeightDim) {
                this.BaseMaterialThickness = _objInputValues._cBP_LayoutInputValue;

                if (_objInputValues.isCallBackRequired) {
                    CBP_Layout.Instance._valuesTo3D.BaseMaterialThickness = this.BaseMaterialThickness;
                    OnSourceUpdate(CBPProperties.BaseMaterialThickness);
                }
            }
            // Handled like the base material thickness. The setter updates the 3D values and
            // starts validation on a task; the callback path adds the layout notification and a
            // recalculation.
            if (_objInputValues._cBP_LayoutInputName == Constants.Const_BpHeightDim) {
                this.BasePlateThickness = _objInputValues._cBP_LayoutInputValue;
                if (_objInputValues.isCallBackRequired) {
                    CBP_Layout.Instance._valuesTo3D.BasePlateThickness = this.BasePlateThickness;
                    OnSourceUpdate(CBPProperties.BasePlateThickness);
                }
            }

            // A PositiveInfinity value means the edge has no limit: the edge is switched off, and
            // that setter already writes the infinity symbol, which is then assigned again.
            // Otherwise, for example a value of 6 with isEdgeEnable true, IsEdgeCxMinus becomes
            // true and EdgeCxMinus becomes "6" via Convert.ToString. Setting the flag first can
            // briefly write Cmin or the old text before the layout value replaces it.
            if (_objInputValues._cBP_LayoutInputName == Constants.Const_EdgeCXMinus) {
                if (_objInputValues._cBP_LayoutInputValue == double.PositiveInfinity) {
                    this.IsEdgeCxMinus = false;
                    this.EdgeCxMinus = Constants.Const_Infinity_Symbol;
                    if (_objInputValues.isCallBackRequired) {
                        OnSourceUpdate(CBPProperties.EdgeCxMinus);
                    }
                } else {
                    this.IsEdgeCxMinus = _objInputValues.isEdgeEnable;
                    this.EdgeCxMinus = Convert.ToString(_objInputValues._cBP_LayoutInputValue);
                    if (_objInputValues.isCallBackRequired) {
                        OnSourceUpdate(CBPProperties.EdgeCxMinus);
                    }
                }
            }
            // Mirrors the CxMinus branch for the positive X edge. Infinity turns the edge off and
            // shows the infinity symbol; any other value sets the flag from isEdgeEnable and then
            // the text.
            if (_objInputValues._cBP_LayoutInputName == Constants.Const_EdgeCXPlus) {
                if (_objInputValues._cBP_LayoutInputValue == double.PositiveInfinity) {
                    this.IsEdgeCxPlus = false;
                    this.EdgeCxPlus = Constants.Const_Infinity_Symbol;
                    if (_objInputValues.isCallBackRequired) {
                        OnSourceUpdate(CBPProperties.EdgeCxPlus);
                    }
                } else {
                    this.IsEdgeCxPlus = _objInputValues.isEdgeEnable;
                    this.EdgeCxPlus = Convert.ToString(_objInputValues._cBP_LayoutInputValue);
                    if (_objInputValues.isCallBackRequired) {
                        OnSourceUpdate(CBPProperties.EdgeCxPlus);
                    }
                }
            }

            // Same handling as the X edges, for the negative Y edge.
            if (_objInputValues._cBP_LayoutInputName == Constants.Const_EdgeCYMinus) {
                if (_objInputValues._cBP_LayoutInputValue == double.PositiveInfinity) {
                    this.IsEdgeCyMinus = false;
                    this.EdgeCyMinus = Constants.Const_Infinity_Symbol;
                    if (_objInputValues.isCallBackRequired) {
                        OnSourceUpdate(CBPProperties.EdgeCyMinus);
                    }
                } else {
                    this.IsEdgeCyMinus = _objInputValues.isEdgeEnable;
                    this.EdgeCyMinus = Convert.ToString(_objInputValues._cBP_LayoutInputValue);
                    if (_objInputValues.isCallBackRequired) {
                        OnSourceUpdate(CBPProperties.EdgeCyMinus);
                    }
                }
            }
            // Same handling as the X edges, for the positive Y edge.
            if (_objInputValues._cBP_LayoutInputName == Constants.Const_EdgeCYPlus) {
                if (_objInputValues._cBP_LayoutInputValue == double.PositiveInfinity) {
                    this.IsEdgeCyPlus = false;
                    this.EdgeCyPlus = Constants.Const_Infinity_Symbol;
                    if (_objInputValues.isCallBackRequired) {
                        OnSourceUpdate(CBPProperties.EdgeCyPlus);
                    }
                } else {
                    this.IsEdgeCyPlus = _objInputValues.isEdgeEnable;
                    this.EdgeCyPlus = Convert.ToString(_objInputValues._cBP_LayoutInputValue);
                    if (_objInputValues.isCallBackRequired) {
                        OnSourceUpdate(CBPProperties.EdgeCyPlus);
                    }
                }
            }
            // Selects the pattern whose Name equals Const_Custom. FirstOrDefault yields null when
            // there is none; the SelectedPatternType setter then raises its change and fails on
            // value.Value inside its own try, logging instead of updating Count. Without the
            // callback flag the slab is recalculated here directly, because OnSourceUpdate, which
            // would recalculate, is skipped.
            if (_objInputValues._cBP_LayoutInputName == Constants.Const_CustomAnchor) {
                this.SelectedPatternType = PatternTypes.Where(t => t.Name == Constants.Const_Custom).FirstOrDefault();
                CBP_Layout.Instance._valuesTo3D.SelectedPatternType = this.SelectedPatternType;
                if (_objInputValues.isCallBackRequired) {
                    OnSourceUpdate(CBPProperties.SelectedPatternType);
                }else {
                    RectangularSlab.Instance.CalculateRectangularSlab();
                }
            }
            if (_objInputValues._cBP_LayoutInputName == Constants.Const_CustomPlate) {
                // This clears CanCalculate around the plate shape assignment. The setter also
                // toggles the flag itself and leaves it true, so the assignment after it restates the same final
                // state.
                RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate = false;
                // If PlateShapes has no entry named Const_Custom, null reaches the
                // SelectedPlateShape setter. It throws on value.Value inside its try, and that
                // catch sets CanCalculate back to true before logging.
                this.SelectedPlateShape= PlateShapes.Where(t => t.Name == Constants.Const_Custom).FirstOrDefault();
                RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate = true;
                // The setter has already written the shape to _valuesTo3D; it is written again
                // here. On the callback path OnSourceUpdate sends a moment-validation message and
                // recalculates; otherwise the slab is recalculated directly.
                CBP_Layout.Instance._valuesTo3D.SelectedPlateShape = this.SelectedPlateShape;
                if (_objInputValues.isCallBackRequired) {
                    OnSourceUpdate(CBPProperties.SelectedPlateShape);
                } else {
                    RectangularSlab.Instance.CalculateRectangularSlab();
                }
            }
            // Looks the plate entry up by the same constant used as the message name. The lookup
            // therefore finds the no-plate entry only if its Name equals Const_noneplateShape.
            if (_objInputValues._cBP_LayoutInputName == Constants.Const_noneplateShape) {
                this.SelectedPlateShape = PlateShapes.Where(t => t.Name == Constants.Const_noneplateShape).FirstOrDefault();
                CBP_Layout.Instance._valuesTo3D.SelectedPlateShape = this.SelectedPlateShape;
                if (_objInputValues.isCallBackRequired) {
                    OnSourceUpdate(CBPProperties.SelectedPlateShape);
                } else {
                    RectangularSlab.Instance.CalculateRectangularSlab();
                }
            }
            // Convert.ToInt32(double) rounds to the nearest integer, with ties going to the even
            // number, so 3.5 becomes 4 and 2.5 becomes 2. Only Count and the business object's
            // Count change; no validation, layout notification or recalculation runs for this
            // message.
            if (_objInputValues._cBP_LayoutInputName == Constants.Const_Anchor_Count) {
                this.Count = Convert.ToInt32(_objInputValues._cBP_LayoutInputValue);
            }
            if (_objInputValues._cBP_LayoutInputName == Constants.Const_StandOffDim) {
                this.StandoffDistance =Convert.ToDouble(_objInputValues._cBP_LayoutInputValue);
                if (_objInputValues.isCallBackRequired) {
                    CBP_Layout.Instance._valuesTo3D.StandoffDistance = Convert.ToDouble(_objInputValues._cBP_LayoutInputValue);
                    OnSourceUpdate(CBPProperties.StandoffDistance);
                }
            }
        }

        #endregion

        #region "Commands"

        public ICommand LoadedCommand { get; set; }

        /// <summary>
        /// Each execution sends the current rotation toggle to the 3D values and then flips it
        /// between 0 and 1 (see OnRotation90Loaded).
        /// </summary>
        public ICommand Rotation90Command { get; set; }

        /// <summary>
        /// Exposes OnSourceUpdate to the view as a command. Its parameter must be a CBPProperties
        /// value, which selects the layout-and-calculation branch.
        /// </summary>
        public ICommand OnSourceUpdated { get; set; }

        /// <summary>
        /// The commands are plain auto-properties that raise no change notification. They are
        /// created at the start of the constructor so they are set before any binding reads them.
        /// </summary>
        private void InitializeCommands() {
            LoadedCommand = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);

            Rotation90Command = new CustomCommand(OnRotation90Loaded, CanUserControlLoadedExecute);

            //Property Changed Commnad
            OnSourceUpdated = new CustomCommand(OnSourceUpdate, CanSourceUpdateExecute);
        }

        /// <summary>
        /// Always allows OnSourceUpdated to execute.
        /// </summary>
        bool CanSourceUpdateExecute(object obj) {
            return true;
        }

        /// <summary>
        /// Routes a property change to CBP_Layout.Instance.OnVauesReceived, then to
        /// RectangularSlab.Instance.CalculateRectangularSlab for every property except
        /// StandoffDistance. Pattern and plate-shape changes also send a MomentValidtionMessage
        /// carrying Const_Moment_Validate between the layout update and the recalculation.
        /// </summary>
        void OnSourceUpdate(object obj) {
            try {
                // The parameter must be a boxed CBPProperties. Any other object fails this cast
                // with an InvalidCastException, and null fails with a NullReferenceException; both
                // are caught and logged below, so nothing is recalculated.
                CBPProperties properties = (CBPProperties)obj;

                switch (properties) {
                    case CBPProperties.SelectedPatternType:
                        CBP_Layout.Instance.OnVauesReceived(properties);
                        Messenger.Default.Send(new DALRONO.TORMEREX.BusinessLogic.Messages.MomentValidtionMessage { _validateFieldName = Constants.Const_Moment_Validate });
                        RectangularSlab.Instance.CalculateRectangularSlab();
                        break;

                    case CBPProperties.SelectedPlateShape:
                        CBP_Layout.Instance.OnVauesReceived(properties);
                        Messenger.Default.Send(new DALRONO.TORMEREX.BusinessLogic.Messages.MomentValidtionMessage { _validateFieldName = Constants.Const_Moment_Validate });
                        RectangularSlab.Instance.CalculateRectangularSlab();
                        break;

                    // Standoff changes only update the layout; the slab is not recalculated on
                    // this path.
                    case CBPProperties.StandoffDistance:
                        CBP_Layout.Instance.OnVauesReceived(CBPProperties.StandoffDistance);
                        break;

                    // Covers the thicknesses, the edges and Rotation90, among others: a layout
                    // update followed by a full recalculation.
                    default:
                        CBP_Layout.Instance.OnVauesReceived(properties);
                        RectangularSlab.Instance.CalculateRectangularSlab();
                        break;
                }
            } catch (Exception ex) {
                // Failures in the layout update or the calculation end here, so the command logs
                // the message and returns normally.
                Log.WriteLog("Exception occured OnSourceUpdate():" + ex.Message, LogType.ERROR);
            }
        }
        #endregion

        #region "CanExecute"
        /// <summary>
        /// Shared CanExecute for LoadedCommand and Rotation90Command; it always returns true.
        /// </summary>
        bool CanUserControlLoadedExecute(object obj) {
            return true;
        }
        #endregion

        #region "Execute"
        void OnUserControlLoaded(object obj) {
        }


        /// <summary>
        /// Sends the current rotationValue, then flips it. The first press sends 0 and sets it to
        /// 1, the second sends 1 and resets it to 0, and the third sends 0 again. OnSourceUpdate
        /// with Rotation90 takes the default branch, so each press also recalculates the slab.
        /// </summary>
        void OnRotation90Loaded(object obj) {
            try {
                if (rotationValue == 0) {
                    CBP_Layout.Instance._valuesTo3D.RotationValue = rotationValue;
                    OnSourceUpdate(CBPProperties.Rotation90);
                    rotationValue = rotationValue + 1;
                } else if (rotationValue == 1) {
                    CBP_Layout.Instance._valuesTo3D.RotationValue = rotationValue;
                    OnSourceUpdate(CBPProperties.Rotation90);
                    rotationValue = 0;
                }
            } catch (Exception ex) {
                Log.WriteLog("Error in function OnRotation90Loaded", LogType.ERROR, ex);
            }
        }

        #endregion

        #region "Properties"
        /// <summary>
        /// Per-instance toggle state for Rotation90Command, starting at 0; only OnRotation90Loaded
        /// changes it.
        /// </summary>
        private int rotationValue = 0;
        public int DefaultIndex { get; set; }

        /// <summary>
        /// Option list of base material forms, filled once in LoadValues. As in most setters here,
        /// PropertyChanged is raised even when the same reference is assigned again.
        /// </summary>
        private ObservableCollection<BaseMaterialForm> _types;
        public ObservableCollection<BaseMaterialForm> Types {
            get { return _types; }
            set {
                if (value != this._types) {
                    this._types = value;
                }
                RaisePropertyChanged("Types");
            }
        }

        /// <summary>
        /// Writes the form to _valuesTo3D at once and to the business object on a task, with no
        /// validation. PropertyChanged is raised without waiting, so listeners can run before the
        /// business object holds the new form.
        /// </summary>
        private BaseMaterialForm _selectedType;
        public BaseMaterialForm SelectedType {
            get {
                return _selectedType;
            }
            set {
                if (value != this._selectedType) {
                    this._selectedType = value;
                }
                //Binding Values
                CBP_Layout.Instance._valuesTo3D.SelectedBaseMaterialFormType = value;

                Task.Factory.StartNew(() => {
                    try {
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedType = value;
                        }
                    } catch (Exception ex) {
                        Log.WriteLog("Exception occured SelectedType():" + ex.Message, LogType.ERROR);
                    }
                });
                RaisePropertyChanged("SelectedType");
            }
        }

        /// <summary>
        /// Unlike most value setters here, this one runs entirely on the calling thread. The Hmin
        /// read after writing the thickness therefore reflects the business object's state right
        /// after that write.
        /// </summary>
        private double _baseMaterialThickness;
        public double BaseMaterialThickness {
            get {
                return _baseMaterialThickness;
            }
            set {
                if (value != this._baseMaterialThickness) {
                    this._baseMaterialThickness = value;
                }
                CBP_Layout.Instance._valuesTo3D.BaseMaterialThickness = value;

                try {
                    double hMin = 0;
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                        // Compares before writing, so assigning the same thickness again does not
                        // reassign the business object property.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.BaseMaterialThickness != value) {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.BaseMaterialThickness = value;
                        }
                        // hMin stays 0 outside the RectangularSlab and TopOfDeckMember presets, so
                        // the validation then checks against a minimum of 0.
                        hMin = RectangularSlab.Instance._rectangularSlabBusinessObject.Hmin;
                        // The thickness-changed message is sent only while CanCalculate is true,
                        // so it is suppressed during cascades that clear the flag.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate) {
                            Messenger.Default.Send<double>(value, "BaseMaterialThicknessChangedForRectangularSlab");
                        }
                    }
                    // Reading Result blocks until the validation task completes. The error list
                    // and ErrorsChanged are therefore set on the calling thread before
                    // PropertyChanged. The warning goes out under the validation's own Key, with
                    // no suffix.
                    Task<RandomErrorMessage> tskResultOfValidation = CommonValidations.ValidateBaseMaterialThickness(hMin, this._baseMaterialThickness);
                    _PropertyErrors["BaseMaterialThickness"] = tskResultOfValidation.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("BaseMaterialThickness"));

                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key, tskResultOfValidation.Result.Value));

                } catch (Exception ex) {
                    Log.WriteLog("Exception occured BaseMaterialThickness():" + ex.Message, LogType.ERROR);
                }
                RaisePropertyChanged("BaseMaterialThickness");
            }
        }

        /// <summary>
        /// The 3D value updates synchronously; the business object write and validation run on a
        /// task. The task reads SelectedPlateShape when it runs: a null plate shape throws there
        /// and is logged, leaving the previous error list under BasePlateThickness.
        /// </summary>
        private double _basePlateThickness;
        public double BasePlateThickness {
            get {
                return _basePlateThickness;
            }
            set {
                if (value != this._basePlateThickness) {
                    this._basePlateThickness = value;
                }
                CBP_Layout.Instance._valuesTo3D.BasePlateThickness = value;

                Task.Factory.StartNew(() => {
                    try {
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.BasePlateThickness = value;
                        }
                        // The second argument tells the validation whether the current plate is
                        // NoBasePlate. The SelectedPlateShape setter assigns its field before
                        // zeroing this thickness, so that cascade is validated against the new
                        // shape.
                        Task<RandomErrorMessage> tskResultOfValidation = CommonValidations.ValidateBasePlateThickness(value, SelectedPlateShape.Value == (int)BasePlateShapes.NoBasePlate);
                        _PropertyErrors["BasePlateThickness"] = tskResultOfValidation.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("BasePlateThickness"));

                        //Handling the warning when there is no base plate
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key, tskResultOfValidation.Result.Value));
                    } catch (Exception ex) {
                        Log.WriteLog("Exception occured BasePlateThickness():" + ex.Message, LogType.ERROR);
                    }
                });
                RaisePropertyChanged("BasePlateThickness");
            }
        }

        /// <summary>
        /// Enable flag for the plate thickness input; SelectedPlateShape sets it according to
        /// whether a plate exists.
        /// </summary>
        private bool _isBasePlateThicknessEnable;
        public bool IsBasePlateThicknessEnable {
            get {
                return _isBasePlateThicknessEnable;
            }
            set {
                if (value != this._isBasePlateThicknessEnable) {
                    this._isBasePlateThicknessEnable = value;
                }
                RaisePropertyChanged("IsBasePlateThicknessEnable");
            }
        }

        /// <summary>
        /// Lookups by Name (Const_Custom, Const_noneplateShape) and by Value (RectangularBasePlate)
        /// elsewhere in this class depend on the entries of this list.
        /// </summary>
        private ObservableCollection<PlateShape> _plateShapes;
        public ObservableCollection<PlateShape> PlateShapes {
            get {
                return _plateShapes;
            }
            set {
                if (value != this._plateShapes) {
                    this._plateShapes = value;
                }
                RaisePropertyChanged("PlateShapes");
            }
        }

        /// <summary>
        /// The field is assigned with no equality check, so every assignment, including the same
        /// shape, reruns the whole cascade, the warning and the validation. PropertyChanged is
        /// raised partway through: after the enable flags and defaults, but before the business
        /// object update.
        /// </summary>
        private PlateShape _selectedPlateShape;
        public PlateShape SelectedPlateShape {
            get {
                return _selectedPlateShape;
            }
            set {
                try {
                    // CanCalculate stays false while the setters below cascade (strength,
                    // thickness, standoff, profile), so the slab is not recalculated once per
                    // dependent field. It is set back to true further down, before the profile type
                    // and default thickness are assigned, so those later setters run with
                    // calculation allowed again.
                    RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate = false;
                    this._selectedPlateShape = value;
                    CBP_Layout.Instance._valuesTo3D.SelectedPlateShape = value;
                    // Without a plate, every plate-related input is disabled and Strength and
                    // BasePlateThickness are set to 0. Each of those two setters starts its own
                    // validation task, which sees NoBasePlate because the field was already
                    // assigned.
                    if (value.Value == (int)BasePlateShapes.NoBasePlate) {
                        this.IsStrengthEnable = false;
                        this.IsBasePlateThicknessEnable = false;
                        this.IsStandoffTypeEnable = false;
                        this.IsStandoffDistanceEnable = false;
                        this.IsDegofRestraintEnable = false;
                        this.IsRotationEnable = false;
                        this.IsLocationXEnable = false;
                        this.IsLocationYEnable = false;
                        this.IsProfileMemberEnable = false;
                        this.IsProfileTypeEnabled = false;
                        this.Strength = 0;
                        this.BasePlateThickness = 0;
                        // Selecting NotInStandoffCondition also makes that setter set
                        // StandoffDistance to 0, disable the distance and restraint inputs, and
                        // reset GroutStrength to the unit default. If no entry matches, null
                        // reaches that setter and fails inside its try.
                        this.SelectedStandoffType = _standoffTypes.FirstOrDefault(a => a.Value == (int)StandoffCondition.NotInStandoffCondition);
                    } else {
                        this.IsStrengthEnable = true;
                        this.IsBasePlateThicknessEnable = true;
                        this.IsStandoffTypeEnable = true;
                        // With a plate, standoff distance and restraint are re-enabled only when a
                        // standoff type other than NotInStandoffCondition is already selected, and
                        // the distance is then set to 1 regardless of unit. A null
                        // _selectedStandoffType throws here; the catch below restores CanCalculate
                        // and logs, and the remaining steps do not run.
                        if (this._selectedStandoffType.Value != (int)StandoffCondition.NotInStandoffCondition) {
                            this.StandoffDistance = 1;
                            this.IsStandoffDistanceEnable = true;
                            this.IsDegofRestraintEnable = true;
                        }
                        this.IsProfileTypeEnabled = true;
                        // Default plate strength depends on the unit: 36000 for Imperial, 248 for
                        // Metric. Any other unit value leaves Strength unchanged.
                        if (Globals.Default.CurrentDesignUnit == (int)Units.Imperial) {
                            this.Strength = 36000;
                        } else if (Globals.Default.CurrentDesignUnit == (int)Units.Metric) {
                            this.Strength = 248;
                        }
                    }
                    RaisePropertyChanged("SelectedPlateShape");

                    //Handling the warning when there is no base plate

                    ShowWarningOnBasePlateNotSelected();

                    // The business object receives the shape only after the dependent fields
                    // above, while CanCalculate is still false.
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape = value;
                    }
                    RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate = true;
                    // Choosing no plate selects the profile type named "NONE" (compared in upper
                    // case), whose setter disables the profile inputs. A default plate thickness
                    // only replaces a zero thickness. Switching from no plate (thickness 0) to a
                    // plate sets 0.25 in Imperial and 7 in Metric; an existing nonzero thickness
                    // is kept.
                    if (value.Value == (int)BasePlateShapes.NoBasePlate) {

                        this.SelectedProfileType = ProfileTypes.Where(x => x.Name.ToUpperInvariant() == "NONE").FirstOrDefault();
                    } else if (this._basePlateThickness == 0) {
                        if (Globals.Default.CurrentDesignUnit == (int)Units.Imperial) {
                            this.BasePlateThickness = 0.25;
                        } else if (Globals.Default.CurrentDesignUnit == (int)Units.Metric) {
                            this.BasePlateThickness = 7;
                        }
                    }

                    // Validates the new shape together with the current Count. The result is
                    // stored under the SelectedPlateShape key, which SelectedPatternType also
                    // writes, so the last of the two to run decides that key's errors. The warning
                    // key gets "SelectedPlateShape" appended.
                    Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateNoPlateAnchorCount(value, Count);
                    _PropertyErrors["SelectedPlateShape"] = tskResultOfValidation.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("SelectedPlateShape"));
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key + "SelectedPlateShape", tskResultOfValidation.Result.Value));

                } catch (Exception ex) {
                    // Any failure in the cascade still re-enables calculation, so an exception
                    // does not leave CanCalculate false. PropertyChanged is not raised if the
                    // failure came before it.
                    RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate = true;
                    Log.WriteLog("Exception occured SelectedPlateShape():" + ex.Message, LogType.ERROR);
                }
            }
        }

        /// <summary>
        /// Set once in LoadValues from the unit system: 4 for Imperial, 5 otherwise.
        /// </summary>
        private int _edgeMaxLength;
        public int EdgeMaxLength {
            get {
                return _edgeMaxLength;
            }
            set {
                if (value != this._edgeMaxLength) {
                    this._edgeMaxLength = value;
                }
                RaisePropertyChanged("EdgeMaxLength");
            }
        }

        /// <summary>
        /// Follows the same pattern as BasePlateThickness. The 3D value updates synchronously; the
        /// business object write and validation run on a task, and the validation is told whether
        /// the plate is NoBasePlate.
        /// </summary>
        private double _strength;
        public double Strength {
            get {
                return _strength;
            }
            set {
                if (value != this._strength) {
                    this._strength = value;
                }
                CBP_Layout.Instance._valuesTo3D.BasePlateStrength = value;

                Task.Factory.StartNew(() => {
                    try {
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.Strength = value;
                        }
                        Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateBasePlateStrength(value, SelectedPlateShape.Value == (int)BasePlateShapes.NoBasePlate);
                        _PropertyErrors["Strength"] = tskResultOfValidation.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("Strength"));

                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key, tskResultOfValidation.Result.Value));
                    } catch (Exception ex) {
                        Log.WriteLog("Exception occured Strength():" + ex.Message, LogType.ERROR);
                    }
                });
                RaisePropertyChanged("Strength");
            }
        }

        private bool _isStrengthEnable;
        public bool IsStrengthEnable {
            get {
                return _isStrengthEnable;
            }
            set {
                if (value != this._isStrengthEnable) {
                    this._isStrengthEnable = value;
                }
                RaisePropertyChanged("IsStrengthEnable");
            }
        }


        /// <summary>
        /// Edge distances are held as text, so the infinity symbol can be stored for an unlimited
        /// edge. The 3D values receive the text converted by
        /// Utilities.GetDoubleValueOrPositiveInfinity. Unlike the numeric setters, PropertyChanged
        /// is raised before the business object write and the validation.
        /// </summary>
        private string _edgeCxMinus;
        public string EdgeCxMinus {
            get {
                return _edgeCxMinus;
            }
            set {
                if (value != this._edgeCxMinus) {
                    // Normalization runs only when the text differs from the stored text, which is
                    // already normalized. A null value makes AppendZero throw outside the try, so
                    // the exception leaves the setter before the 3D values are touched.
                    value = AppendZero(value);
                    this._edgeCxMinus = value;
                }
                CBP_Layout.Instance._valuesTo3D.EdgeCxMinus = Utilities.GetDoubleValueOrPositiveInfinity(value);
                RaisePropertyChanged("EdgeCxMinus");
                try {
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                        // The business object stores the text form, including the infinity symbol.
                        RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCxMinus = value;
                    }
                    // The empty-check result is stored under EdgeCxMinus. The warning key is the
                    // validation's Key with "EdgeCxMinus" appended, so each edge has its own
                    // warning entry.
                    Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateEdgeCxMinusEmptyCheck(value);
                    _PropertyErrors["EdgeCxMinus"] = tskResultOfValidation.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCxMinus"));
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key + "EdgeCxMinus", tskResultOfValidation.Result.Value));
                } catch (Exception ex) {
                    Log.WriteLog("Exception occured EdgeCxMinus():" + ex.Message, LogType.ERROR);
                }
            }
        }

        /// <summary>
        /// Turning an edge off replaces its text with the infinity symbol and validates it at once.
        /// Turning it on restores a number: if the text is still the symbol, it becomes the Cmin of
        /// the last HefHminCminSmin (Cmin 2.5 gives "2.5"), or "0" when none has arrived. Otherwise
        /// the current text is assigned again, which reruns the EdgeCxMinus setter so the 3D
        /// values, business object and validation refresh.
        /// </summary>
        private bool _isEdgeCxMinus;
        public bool IsEdgeCxMinus {
            get {
                return _isEdgeCxMinus;
            }
            set {
                if (value != this._isEdgeCxMinus) {
                    this._isEdgeCxMinus = value;
                }
                try {

                    if (value == false) {
                        this.EdgeCxMinus = Constants.Const_Infinity_Symbol;
                        Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateEdgeCxMinusEmptyCheck(this.EdgeCxMinus);
                        _PropertyErrors["EdgeCxMinus"] = tskResultOfValidation.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCxMinus"));
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key + "EdgeCxMinus", tskResultOfValidation.Result.Value));
                    } else {
                        if (_edgeCxMinus == Constants.Const_Infinity_Symbol) {
                            this.EdgeCxMinus = SelectedHefHminCminSmin != null ? SelectedHefHminCminSmin.Cmin.ToString() : "0";
                        } else {
                            this.EdgeCxMinus = _edgeCxMinus;
                        }

                    }
                    // The business object's flag is written after the text, so the new edge text
                    // is already stored when the flag changes.
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.IsEdgeCxMinus = value;
                    }

                } catch (Exception ex) {
                    Log.WriteLog("Exception occured IsEdgeCxMinus():" + ex.Message, LogType.ERROR);
                }
                RaisePropertyChanged("IsEdgeCxMinus");
            }
        }

        /// <summary>
        /// Same flow as EdgeCxMinus for the positive X edge, with its own error key and warning-key
        /// suffix.
        /// </summary>
        private string _edgeCxPlus;
        public string EdgeCxPlus {
            get {
                return _edgeCxPlus;
            }
            set {
                if (value != this._edgeCxPlus) {
                    value = AppendZero(value);
                    this._edgeCxPlus = value;
                }
                CBP_Layout.Instance._valuesTo3D.EdgeCxPlus = Utilities.GetDoubleValueOrPositiveInfinity(value);
                RaisePropertyChanged("EdgeCxPlus");
                try {
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCxPlus = value;
                    }
                    Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateEdgeCxPlusEmptyCheck(value);
                    _PropertyErrors["EdgeCxPlus"] = tskResultOfValidation.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCxPlus"));
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key + "EdgeCxPlus", tskResultOfValidation.Result.Value));
                } catch (Exception ex) {
                    Log.WriteLog("Exception occured EdgeCxPlus():" + ex.Message, LogType.ERROR);
                }
            }
        }

        /// <summary>
        /// Same toggle logic as IsEdgeCxMinus for the positive X edge, also falling back to Cmin or
        /// "0" when re-enabled from the infinity symbol.
        /// </summary>
        private bool _isEdgeCxPlus;
        public bool IsEdgeCxPlus {
            get {
                return _isEdgeCxPlus;
            }
            set {
                if (value != this._isEdgeCxPlus) {
                    this._isEdgeCxPlus = value;
                }
                try {

                    if (value == false) {
                        this.EdgeCxPlus = Constants.Const_Infinity_Symbol;
                        Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateEdgeCxPlusEmptyCheck(this.EdgeCxPlus);
                        _PropertyErrors["EdgeCxPlus"] = tskResultOfValidation.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCxPlus"));
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key + "EdgeCxPlus", tskResultOfValidation.Result.Value));
                    } else {
                        if (_edgeCxPlus == Constants.Const_Infinity_Symbol) {
                            this.EdgeCxPlus = SelectedHefHminCminSmin != null ? SelectedHefHminCminSmin.Cmin.ToString() : "0";
                        } else {
                            this.EdgeCxPlus = _edgeCxPlus;
                        }
                    }
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.IsEdgeCxPlus = value;
                    }

                } catch (Exception ex) {
                    Log.WriteLog("Exception occured IsEdgeCxPlus():" + ex.Message, LogType.ERROR);
                }

                RaisePropertyChanged("IsEdgeCxPlus");
            }
        }

        /// <summary>
        /// Same flow as EdgeCxMinus for the negative Y edge, with its own error key and warning-key
        /// suffix.
        /// </summary>
        private string _edgeCyMinus;
        public string EdgeCyMinus {
            get {
                return _edgeCyMinus;
            }
            set {
                if (value != this._edgeCyMinus) {
                    value = AppendZero(value);
                    this._edgeCyMinus = value;
                }
                CBP_Layout.Instance._valuesTo3D.EdgeCyMinus = Utilities.GetDoubleValueOrPositiveInfinity(value);
                RaisePropertyChanged("EdgeCyMinus");
                try {
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCyMinus = value;
                    }
                    Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateEdgeCyMinusEmptyCheck(value);
                    _PropertyErrors["EdgeCyMinus"] = tskResultOfValidation.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCyMinus"));
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key + "EdgeCyMinus", tskResultOfValidation.Result.Value));
                } catch (Exception ex) {
                    Log.WriteLog("Exception occured EdgeCyMinus():" + ex.Message, LogType.ERROR);
                }
            }
        }

        /// <summary>
        /// Same toggle logic as IsEdgeCxMinus for the negative Y edge.
        /// </summary>
        private bool _isEdgeCyMinus;
        public bool IsEdgeCyMinus {
            get {
                return _isEdgeCyMinus;
            }
            set {
                if (value != this._isEdgeCyMinus) {
                    this._isEdgeCyMinus = value;
                }
                try {
                    if (value == false) {
                        this.EdgeCyMinus = Constants.Const_Infinity_Symbol;
                        Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateEdgeCyMinusEmptyCheck(this.EdgeCyMinus);
                        _PropertyErrors["EdgeCyMinus"] = tskResultOfValidation.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCyMinus"));
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key + "EdgeCyMinus", tskResultOfValidation.Result.Value));
                    } else {
                        if (_edgeCyMinus == Constants.Const_Infinity_Symbol) {
                            this.EdgeCyMinus = SelectedHefHminCminSmin != null ? SelectedHefHminCminSmin.Cmin.ToString() : "0";
                        } else {
                            this.EdgeCyMinus = _edgeCyMinus;
                        }
                    }
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.IsEdgeCyMinus = value;
                    }

                } catch (Exception ex) {
                    Log.WriteLog(" Exception occured IsEdgeCyMinus():" + ex.Message, LogType.ERROR);
                }
                RaisePropertyChanged("IsEdgeCyMinus");
            }
        }

        /// <summary>
        /// Same flow as EdgeCxMinus for the positive Y edge, with its own error key and warning-key
        /// suffix.
        /// </summary>
        private string _edgeCyPlus;
        public string EdgeCyPlus {
            get {
                return _edgeCyPlus;
            }
            set {
                if (value != this._edgeCyPlus) {
                    value = AppendZero(value);
                    this._edgeCyPlus = value;
                }
                CBP_Layout.Instance._valuesTo3D.EdgeCyPlus = Utilities.GetDoubleValueOrPositiveInfinity(value);
                RaisePropertyChanged("EdgeCyPlus");
                try {
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCyPlus = value;
                    }
                    Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateEdgeCyPlusEmptyCheck(value);
                    _PropertyErrors["EdgeCyPlus"] = tskResultOfValidation.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCyPlus"));
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key + "EdgeCyPlus", tskResultOfValidation.Result.Value));
                } catch (Exception ex) {
                    Log.WriteLog("Exception occured EdgeCyPlus():" + ex.Message, LogType.ERROR);
                }
            }
        }

        /// <summary>
        /// Same toggle logic as IsEdgeCxMinus for the positive Y edge.
        /// </summary>
        private bool _isEdgeCyPlus;
        public bool IsEdgeCyPlus {
            get {
                return _isEdgeCyPlus;
            }
            set {
                if (value != this._isEdgeCyPlus) {
                    this._isEdgeCyPlus = value;
                }
                try {
                    if (value == false) {
                        this.EdgeCyPlus = Constants.Const_Infinity_Symbol;
                        Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateEdgeCyPlusEmptyCheck(this.EdgeCyPlus);
                        _PropertyErrors["EdgeCyPlus"] = tskResultOfValidation.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeCyPlus"));
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key + "EdgeCyPlus", tskResultOfValidation.Result.Value));
                    } else {
                        if (_edgeCyPlus == Constants.Const_Infinity_Symbol) {
                            this.EdgeCyPlus = SelectedHefHminCminSmin != null ? SelectedHefHminCminSmin.Cmin.ToString() : "0";
                        } else {
                            this.EdgeCyPlus = _edgeCyPlus;
                        }
                    }
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.IsEdgeCyPlus = value;
                    }

                } catch (Exception ex) {
                    Log.WriteLog("Exception occured IsEdgeCyPlus():" + ex.Message, LogType.ERROR);
                }
                RaisePropertyChanged("IsEdgeCyPlus");
            }
        }

        /// <summary>
        /// Adds "0" only when the first character is a dot. ".75" becomes "0.75", while "1.5",
        /// "-.5" and the infinity symbol pass through unchanged. A null value makes Contains throw,
        /// and the catch rethrows that exception unchanged.
        /// </summary>
        private string AppendZero(string value) {
            string tempString = value;
            int indexValue = 0;
            try {
                if (value.Contains(".") && value.IndexOf(".") == indexValue) {
                    tempString = "0" + value;
                }
            } catch (Exception) {
                throw;
            }
            return tempString;
        }

        /// <summary>
        /// Filled in LoadValues; SelectedPlateShape picks the NotInStandoffCondition entry from it
        /// by Value.
        /// </summary>
        private ObservableCollection<StandoffType> _standoffTypes;
        public ObservableCollection<StandoffType> StandoffTypes {
            get {
                return _standoffTypes;
            }
            set {
                if (value != this._standoffTypes) {
                    this._standoffTypes = value;
                }
                RaisePropertyChanged("StandoffTypes");
            }
        }

        /// <summary>
        /// The 3D value and the business object are updated before the try, so they already hold
        /// the new type even if a later step fails.
        /// </summary>
        private StandoffType _selectedStandoffType;
        public StandoffType SelectedStandoffType {
            get {
                return _selectedStandoffType;
            }
            set {
                if (value != this._selectedStandoffType) {
                    this._selectedStandoffType = value;
                }
                //Binding Values
                CBP_Layout.Instance._valuesTo3D.SelectedStandoffType = value;

                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedStandoffType = value;
                }
                try {
                    // NotInStandoffCondition and NonSeismic both zero and disable the distance and
                    // restraint inputs. Every other type sets the distance to 1 in Imperial or
                    // 25.4 otherwise, and enables them.
                    if (value.Value == (int)StandoffCondition.NotInStandoffCondition || value.Value == (int)StandoffCondition.NonSeismic) {
                        this.StandoffDistance = 0;
                        this.IsStandoffDistanceEnable = false;
                        this.IsDegofRestraintEnable = false;
                    } else {
                        this.StandoffDistance = Globals.Default.CurrentDesignUnit == (int)Units.Imperial ? 1d : 25.4;
                        this.IsStandoffDistanceEnable = true;
                        this.IsDegofRestraintEnable = true;
                    }
                    // Grout strength is reset to the unit default (4500 for Imperial, 31.03
                    // otherwise) on every standoff type selection. This includes types where the
                    // grout input is hidden, so an entered grout strength does not survive a type
                    // change.
                    if (Globals.Default.CurrentDesignUnit == (int)Units.Imperial) {
                        this.GroutStrength = 4500;
                    } else {
                        this.GroutStrength = 31.03;
                    }
                    // Only GroutBetween shows the grout strength input; while this flag is false,
                    // the GroutStrength validation receives true for its disabled argument.
                    if (value.Value == (int)StandoffCondition.GroutBetween) {
                        this.IsGroutStrenghtVisible = true;
                    } else {
                        this.IsGroutStrenghtVisible = false;
                    }
                } catch (Exception ex) {
                    Log.WriteLog("Exception occured SelectedStandoffType():" + ex.Message, LogType.ERROR);
                }
                RaisePropertyChanged("SelectedStandoffType");
            }
        }

        /// <summary>
        /// Assigns and notifies with no equality check. The business object write and validation
        /// run on a task that reads the property and visibility when it executes.
        /// </summary>
        private double _groutStrength;
        public double GroutStrength {
            get {
                return _groutStrength;
            }
            set {
                this._groutStrength = value;
                CBP_Layout.Instance._valuesTo3D.GroutStrength = value;

                Task.Factory.StartNew(() => {
                    try {
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.GroutStrength = value;
                        }
                        Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateGroutStrength(this.GroutStrength, !this.IsGroutStrenghtVisible);
                        _PropertyErrors["GroutStrength"] = tskResultOfValidation.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("GroutStrength"));

                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key, tskResultOfValidation.Result.Value));

                    } catch (Exception ex) {
                        Log.WriteLog("Exception occured GroutStrength():" + ex.Message, LogType.ERROR);
                    }
                });
                RaisePropertyChanged("GroutStrength");
            }
        }

        /// <summary>
        /// Backing field for IsGroutStrenghtVisible, which SelectedStandoffType sets.
        /// </summary>
        private bool _isGroutStrengthVisible;
        public bool IsGroutStrenghtVisible {
            get {
                return _isGroutStrengthVisible;
            }
            set {
                this._isGroutStrengthVisible = value;
                RaisePropertyChanged("IsGroutStrenghtVisible");
            }
        }

        private bool _isStandoffTypeEnable;
        public bool IsStandoffTypeEnable {
            get {
                return _isStandoffTypeEnable;
            }
            set {
                if (value != this._isStandoffTypeEnable) {
                    this._isStandoffTypeEnable = value;
                }
                RaisePropertyChanged("IsStandoffTypeEnable");
            }
        }

        /// <summary>
        /// The 3D value updates synchronously; everything else runs on a task. The validation
        /// receives the distance, whether the input is disabled, a preset-dependent content key,
        /// and whether the selected anchor allows standoff.
        /// </summary>
        private double _standoffDistance;
        public double StandoffDistance {
            get {
                return _standoffDistance;
            }
            set {
                if (value != this._standoffDistance) {
                    this._standoffDistance = value;
                }
                CBP_Layout.Instance._valuesTo3D.StandoffDistance = value;
                Task.Factory.StartNew(() => {
                    try {
                        // baseContent stays empty outside the RectangularSlab and TopOfDeckMember
                        // presets; inside them it is "STAND_OFF_CONDITION".
                        string baseContent = string.Empty;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.StandoffDistance = value;
                            baseContent = "STAND_OFF_CONDITION";
                        }
                        // permitted starts false and becomes true only when the anchor data
                        // consulted for the current AnchorGroupId has IsStandoffPermitted set. A
                        // null SelectedAnchor throws here; the exception is logged and no
                        // validation runs.
                        bool permitted = false;
                        // Group 1 reads the mechanical-anchor properties of SelectedAnchorSize.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 1) {
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null &&
                                         RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null &&
                                         RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsStandoffPermitted) {
                                permitted = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsStandoffPermitted;
                            }
                        }
                        // Group 2 reads the first adhesive-anchor entry of SelectedInsertSize; a
                        // null or empty list leaves permitted false.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 2) {
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null &&
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors != null &&
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors.Count > 0 &&
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].IsStandoffPermitted) {
                                permitted = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].IsStandoffPermitted;
                            }
                        }
                        // Group 3 checks the cast-in-place bolt data of the insert size first, and
                        // falls back to the cast-in-place anchor data of the anchor size when that
                        // data is absent, empty or not permitted. Any other group id leaves
                        // permitted false.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 3) {
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null &&
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts != null &&
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts.Count > 0 &&
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].IsStandoffPermitted) {
                                permitted = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].IsStandoffPermitted;
                            } else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null &&
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null &&
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Count > 0 &&
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].IsStandoffPermitted) {
                                permitted = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].IsStandoffPermitted;
                            }
                        }
                        // StandoffDistance and IsStandoffDistanceEnable are read when the task
                        // runs, not captured from this call. The warning key gets
                        // "StandoffDistance" appended.
                        Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateBasePlateStandoffDistance(this.StandoffDistance, !this.IsStandoffDistanceEnable, baseContent, permitted);
                        _PropertyErrors["StandoffDistance"] = tskResultOfValidation.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("StandoffDistance"));

                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key + "StandoffDistance", tskResultOfValidation.Result.Value));

                    } catch (Exception ex) {
                        Log.WriteLog("Error occured in StandoffDistance():" + ex.Message, LogType.ERROR);
                    }
                });
                RaisePropertyChanged("StandoffDistance");
            }
        }

        /// <summary>
        /// Raises PropertyChanged first. Then, on a task, it recomputes permitted exactly as
        /// StandoffDistance does and revalidates the distance.
        /// </summary>
        private bool _isStandoffDistanceEnable;
        public bool IsStandoffDistanceEnable {
            get {
                return _isStandoffDistanceEnable;
            }
            set {
                if (value != this._isStandoffDistanceEnable) {
                    this._isStandoffDistanceEnable = value;
                }
                RaisePropertyChanged("IsStandoffDistanceEnable");
                Task.Factory.StartNew(() => {
                    try {
                        string baseContent = string.Empty;
                        bool permitted = false;
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 1) {
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null &&
                                         RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null &&
                                         RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsStandoffPermitted) {
                                permitted = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsStandoffPermitted;
                            }
                        }
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 2) {
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null &&
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors != null &&
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors.Count > 0 &&
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].IsStandoffPermitted) {
                                permitted = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].IsStandoffPermitted;
                            }
                        }
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == 3) {
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null &&
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts != null &&
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts.Count > 0 &&
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].IsStandoffPermitted) {
                                permitted = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].IsStandoffPermitted;
                            } else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null &&
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null &&
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Count > 0 &&
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].IsStandoffPermitted) {
                                permitted = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].IsStandoffPermitted;
                            }
                        }

                        // When enabled, the current distance is written to the business object
                        // again and validated with the preset's content key.
                        if (value) {
                            if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                                RectangularSlab.Instance._rectangularSlabBusinessObject.StandoffDistance = this.StandoffDistance;
                                baseContent = "STAND_OFF_CONDITION";
                            }
                            Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateBasePlateStandoffDistance(this.StandoffDistance, !this.IsStandoffDistanceEnable, baseContent, permitted);
                            _PropertyErrors["StandoffDistance"] = tskResultOfValidation.Result.ErrorMessages;
                            ErrorsChanged(this, new DataErrorsChangedEventArgs("StandoffDistance"));

                            Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key + "StandoffDistance", tskResultOfValidation.Result.Value));
                        } else{
                            // When disabled, the distance is set to 0 from within the task. This
                            // runs the full StandoffDistance setter, which starts another
                            // validation task in addition to the validation below; baseContent
                            // stays empty on this branch.
                            this.StandoffDistance = 0;
                            Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateBasePlateStandoffDistance(this.StandoffDistance, !this.IsStandoffDistanceEnable, baseContent, permitted);
                            _PropertyErrors["StandoffDistance"] = tskResultOfValidation.Result.ErrorMessages;
                            ErrorsChanged(this, new DataErrorsChangedEventArgs("StandoffDistance"));

                            Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key + "StandoffDistance", tskResultOfValidation.Result.Value));
                        
                        }
                    } catch (Exception ex) {
                        Log.WriteLog(" Error occured in IsStandoffDistanceEnable():" + ex.Message, LogType.ERROR);
                    }
                });
            }
        }

        /// <summary>
        /// The 3D value updates synchronously and the business object on a task; no validation runs
        /// for this value.
        /// </summary>
        private int _degofRestraint;
        public int DegofRestraint {
            get {
                return _degofRestraint;
            }
            set {
                if (value != this._degofRestraint) {
                    this._degofRestraint = value;
                }
                CBP_Layout.Instance._valuesTo3D.DegofRestraint = value;

                Task.Factory.StartNew(() => {
                    try {
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.DegofRestraint = value;
                        }
                    } catch (Exception ex) {
                        Log.WriteLog("Exception occured DegofRestraint():" + ex.Message, LogType.ERROR);
                    }
                });
                RaisePropertyChanged("DegofRestraint");
            }
        }

        /// <summary>
        /// Enable flag for the restraint input, set by SelectedPlateShape and SelectedStandoffType.
        /// </summary>
        private bool _isDegofRestraintEnable;
        public bool IsDegofRestraintEnable {
            get {
                return _isDegofRestraintEnable;
            }
            set {
                if (value != this._isDegofRestraintEnable) {
                    this._isDegofRestraintEnable = value;
                }
                RaisePropertyChanged("IsDegofRestraintEnable");
            }
        }

        private ObservableCollection<ProfileType> _profileTypes;
        public ObservableCollection<ProfileType> ProfileTypes {
            get {
                return _profileTypes;
            }
            set {
                if (value != this._profileTypes) {
                    this._profileTypes = value;
                }
                RaisePropertyChanged("ProfileTypes");
            }
        }

        /// <summary>
        /// Reloads ProfileMembers for the new type and selects the first member, so a type change
        /// resets the member choice. A null value skips the reload but throws at value.Name; that
        /// exception is caught and logged after the 3D value has been updated.
        /// </summary>
        private ProfileType _selectedProfileType;
        public ProfileType SelectedProfileType {
            get {
                return _selectedProfileType;
            }
            set {
                if (value != this._selectedProfileType) {
                    this._selectedProfileType = value;
                }
                //Binding Values
                CBP_Layout.Instance._valuesTo3D.SelectedProfileType = value;

                try {
                    //Load ProfileMembers
                    if (SelectedProfileType != null) {
                        this.ProfileMembers = ProfileMember.GetProfileMembers(SelectedProfileType);
                    }

                    //Select the first profile member
                    if (this.ProfileMembers != null && this.ProfileMembers.Count > 0) {
                        // An empty or null member list leaves the previous SelectedProfileMember
                        // in place.
                        this.SelectedProfileMember = this.ProfileMembers.FirstOrDefault();
                    }

                    // The type named exactly "None" disables member, rotation and location, and
                    // zeros rotation and location. Each zero passes through its setter and reaches
                    // the 3D values and the business object. Other types re-enable these inputs
                    // but keep their values.
                    if (value.Name == "None") {
                        this.IsProfileMemberEnable = false;
                        this.IsRotationEnable = false;
                        this.Rotation = 0;
                        this.IsLocationXEnable = false;
                        this.LocationX = 0;
                        this.IsLocationYEnable = false;
                        this.LocationY = 0;
                    } else {
                        this.IsProfileMemberEnable = true;
                        this.IsRotationEnable = true;
                        this.IsLocationXEnable = true;
                        this.IsLocationYEnable = true;
                    }
                    //Handling the warning when there is no base plate
                    ShowWarningOnBasePlateNotSelected();

                    // The business object receives the type after the dependent member, rotation
                    // and location setters have run.
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileType = value;
                    }
                } catch (Exception ex) {
                    Log.WriteLog("Exception occured SelectedProfileType():" + ex.Message, LogType.ERROR);
                }

                RaisePropertyChanged("SelectedProfileType");
            }
        }

        private ObservableCollection<ProfileMember> _profileMembers;
        public ObservableCollection<ProfileMember> ProfileMembers {
            get {
                return _profileMembers;
            }
            set {
                if (value != this._profileMembers) {
                    this._profileMembers = value;
                }
                RaisePropertyChanged("ProfileMembers");
            }
        }

        /// <summary>
        /// The 3D value updates synchronously and the business object on a task;
        /// SelectedProfileType sets this to the first member of each new list.
        /// </summary>
        private ProfileMember _selectedProfileMember;
        public ProfileMember SelectedProfileMember {
            get {
                return _selectedProfileMember;
            }
            set {
                if (value != this._selectedProfileMember) {
                    this._selectedProfileMember = value;
                }
                //Binding Values
                CBP_Layout.Instance._valuesTo3D.SelectedProfileMember = value;

                Task.Factory.StartNew(() => {
                    try {

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileMember = value;
                        }
                    } catch (Exception ex) {
                        Log.WriteLog("Exception occured SelectedProfileMember():" + ex.Message, LogType.ERROR);
                    }
                });
                RaisePropertyChanged("SelectedProfileMember");
            }
        }

        private bool _isProfileMemberEnable;
        public bool IsProfileMemberEnable {
            get {
                return _isProfileMemberEnable;
            }
            set {
                if (value != this._isProfileMemberEnable) {
                    this._isProfileMemberEnable = value;
                }
                RaisePropertyChanged("IsProfileMemberEnable");
            }
        }

        /// <summary>
        /// Unlike most flags here, its setter has no equality check; SelectedPlateShape sets it
        /// according to whether a plate exists.
        /// </summary>
        private bool _isProfileTypeEnabled;

        public bool IsProfileTypeEnabled {
            get {
                return _isProfileTypeEnabled;
            }
            set {
                _isProfileTypeEnabled = value;
                RaisePropertyChanged("IsProfileTypeEnabled");
            }
        }

        /// <summary>
        /// The 3D value updates synchronously. The business object write and
        /// ValidateBaseSteelProfileRotation run on a task, and the warning uses the validation's
        /// Key without a suffix.
        /// </summary>
        private double _rotation;
        public double Rotation {
            get {
                return _rotation;
            }
            set {
                if (value != this._rotation) {
                    this._rotation = value;
                }
                CBP_Layout.Instance._valuesTo3D.Rotation = value;

                Task.Factory.StartNew(() => {
                    try {
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.Rotation = value;
                        }
                        Task<RandomErrorMessage> tskResultOfValidation = RectangularSlabValidations.ValidateBaseSteelProfileRotation(value);
                        _PropertyErrors["Rotation"] = tskResultOfValidation.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("Rotation"));
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(tskResultOfValidation.Result.Key, tskResultOfValidation.Result.Value));
                    } catch (Exception ex) {
                        Log.WriteLog("Exception occured Rotation():" + ex.Message, LogType.ERROR);
                    }
                });
                RaisePropertyChanged("Rotation");
            }
        }

        private bool _isRotationEnable;
        public bool IsRotationEnable {
            get {
                return _isRotationEnable;
            }
            set {
                if (value != this._isRotationEnable) {
                    this._isRotationEnable = value;
                }
                RaisePropertyChanged("IsRotationEnable");
            }
        }

        /// <summary>
        /// The 3D value updates synchronously and the business object on a task; no validation runs
        /// for the X position.
        /// </summary>
        private double _locationX;
        public double LocationX {
            get {
                return _locationX;
            }
            set {
                if (value != this._locationX) {
                    this._locationX = value;
                }
                //Binding Values
                CBP_Layout.Instance._valuesTo3D.LocationX = value;

                Task.Factory.StartNew(() => {
                    try {
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.LocationX = value;
                        }
                    } catch (Exception ex) {
                        Log.WriteLog("Exception occured LocationX():" + ex.Message, LogType.ERROR);
                    }
                });
                RaisePropertyChanged("LocationX");
            }
        }

        private bool _isLocationXEnable;
        public bool IsLocationXEnable {
            get {
                return _isLocationXEnable;
            }
            set {
                if (value != this._isLocationXEnable) {
                    this._isLocationXEnable = value;
                }
                RaisePropertyChanged("IsLocationXEnable");
            }
        }

        /// <summary>
        /// Same as LocationX, for the Y position.
        /// </summary>
        private double _locationY;
        public double LocationY {
            get {
                return _locationY;
            }
            set {
                if (value != this._locationY) {
                    this._locationY = value;
                }
                //Binding Values
                CBP_Layout.Instance._valuesTo3D.LocationY = value;

                Task.Factory.StartNew(() => {
                    try {
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                            RectangularSlab.Instance._rectangularSlabBusinessObject.LocationY = value;
                        }
                    } catch (Exception ex) {
                        Log.WriteLog("Exception occured LocationY():" + ex.Message, LogType.ERROR);
                    }
                });
                RaisePropertyChanged("LocationY");
            }
        }

        private bool _isLocationYEnable;
        public bool IsLocationYEnable {
            get {
                return _isLocationYEnable;
            }
            set {
                if (value != this._isLocationYEnable) {
                    this._isLocationYEnable = value;
                }
                RaisePropertyChanged("IsLocationYEnable");
            }
        }

        /// <summary>
        /// Looked up by Name (Const_Custom) and by Value (SinglePattern) elsewhere in this class.
        /// </summary>
        private ObservableCollection<PatternType> _patternTypes;
        public ObservableCollection<PatternType> PatternTypes {
            get {
                return _patternTypes;
            }
            set {
                if (value != this._patternTypes) {
                    this._patternTypes = value;
                }
                RaisePropertyChanged("PatternTypes");
            }
        }

        /// <summary>
        /// PropertyChanged is raised before the try, so the view shows the new selection even if
        /// the count or validation steps fail. The business object receives the pattern with
        /// CanCalculate cleared, and the flag is set again before Count changes.
        /// </summary>
        private PatternType _selectedPatternType;
        public PatternType SelectedPatternType {
            get {
                return _selectedPatternType;
            }
            set {
                if (value != this._selectedPatternType) {
                    this._selectedPatternType = value;
                }
                //Binding Values
                CBP_Layout.Instance._valuesTo3D.SelectedPatternType = value;

                RaisePropertyChanged("SelectedPatternType");
                try {
                    RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate = false;
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType = value;
                    }
                    RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate = true;
                    // For a custom pattern, Count is the number of anchor points in
                    // Globals.Default.PlateAndAnchorData when that is set, and otherwise the Count
                    // in _rectangularSlabBusinessObjectCopy. Other patterns use their AnchorCount;
                    // a pattern with AnchorCount 4 sets Count to 4.
                    if (value.Value == (int)AnchorPatterns.CustomPattern) {
                        if (Globals.Default.PlateAndAnchorData != null) {
                            Count = Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Count;
                        } else {
                            Count = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.Count;
                        }
                    } else {
                        Count = value.AnchorCount;
                    }
                    // Revalidates the no-plate anchor count against the current plate shape under
                    // the SelectedPlateShape key, so a pattern change can raise or clear the
                    // plate-shape error.
                    Task<RandomErrorMessage> task = RectangularSlabValidations.ValidateNoPlateAnchorCount(SelectedPlateShape, Count);
                    _PropertyErrors["SelectedPlateShape"] = task.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("SelectedPlateShape"));
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(task.Result.Key + "SelectedPlateShape", task.Result.Value));



                } catch (Exception ex) {
                    Log.WriteLog("Exception occured SelectedPatternType():" + ex.Message, LogType.ERROR);
                }
            }
        }

        /// <summary>
        /// Notifies first, then writes the business object under the slab presets. It runs no
        /// validation of its own; the anchor-count check happens in SelectedPlateShape and
        /// SelectedPatternType.
        /// </summary>
        private int _count;
        public int Count {
            get {
                return _count;
            }
            set {
                if (value != this._count) {
                    this._count = value;
                }
                RaisePropertyChanged("Count");

                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember) {
                    RectangularSlab.Instance._rectangularSlabBusinessObject.Count = value;
                }
            }
        }

        /// <summary>
        /// Holds the string the view binds for help-hover visibility; the constructor sets it to
        /// "Collapsed" or "Visible".
        /// </summary>
        private string _isHelpHoverTextVisible;
        public string IsHelpHoverTextVisible {
            get {
                return _isHelpHoverTextVisible;
            }
            set {
                if (value != this._isHelpHoverTextVisible) {
                    this._isHelpHoverTextVisible = value;
                }
                RaisePropertyChanged("IsHelpHoverTextVisible");
            }
        }

        /// <summary>
        /// Each help text is read from LocalizedText on every get. These properties raise no change
        /// notification, so a binding picks up their text when it evaluates.
        /// </summary>
        public string HelpMaterialShape {
            get { return LocalizedText.HelpMaterialShape; }
        }

        public string HelpMaterialThickness {
            get { return LocalizedText.HelpMaterialThickness; }
        }

        public string HelpMaterialEdgeToggle {
            get { return LocalizedText.HelpMaterialEdgeToggle; }
        }

        public string HelpMaterialEdgeDistance {
            get { return LocalizedText.HelpMaterialEdgeDistance; }
        }

        public string HelpBasePlateShape {
            get { return LocalizedText.HelpBasePlateShape; }
        }

        public string HelpBasePlateEditGeometryButton {
            get { return LocalizedText.HelpBasePlateEditGeometryButton; }
        }

        public string HelpBasePlateStrength {
            get { return LocalizedText.HelpBasePlateStrength; }
        }

        public string HelpBasePlateThickness {
            get { return LocalizedText.HelpBasePlateThickness; }
        }

        public string HelpBasePlateStandOff {
            get { return LocalizedText.HelpBasePlateStandOff; }
        }

        public string HelpBasePlateHeight {
            get { return LocalizedText.HelpBasePlateHeight; }
        }

        public string HelpBasePlateRestraint {
            get { return LocalizedText.HelpBasePlateRestraint; }
        }

        public string HelpSteelProfileShape {
            get { return LocalizedText.HelpSteelProfileShape; }
        }

        public string HelpSteelProfileMember {
            get { return LocalizedText.HelpSteelProfileMember; }
        }

        public string HelpSteelProfileRotation {
            get { return LocalizedText.HelpSteelProfileRotation; }
        }

        public string HelpSteelProfilePosition {
            get { return LocalizedText.HelpSteelProfilePosition; }
        }

        public string HelpSteelLayoutPattern {
            get { return LocalizedText.HelpSteelLayoutPattern; }
        }

        public string HelpSteelLayoutPatternRotate {
            get { return LocalizedText.HelpSteelLayoutPatternRotate; }
        }

        public string HelpSteelLayoutEditGeometryButton {
            get { return LocalizedText.HelpSteelLayoutEditGeometryButton; }
        }

        public string HelpSteelLayoutCount {
            get { return LocalizedText.HelpSteelLayoutCount; }
        }

        #endregion

        #region "Functions"
        /// <summary>
        /// Loads the data required for geometric UI
        /// </summary>
        private void LoadValues() {
            // Each assignment goes through a setter that raises PropertyChanged. ProfileTypes
            // depends on the design method selected at construction, so the profile list reflects
            // that method.
            this.Types = BaseMaterialForm.GetBaseMaterialForms();
            this.PlateShapes = PlateShape.GetPlateShapes();
            this.StandoffTypes = StandoffType.GetStandoffTypes();
            this.ProfileTypes = ProfileType.GetProfileTypes(Globals.Default.SelectedDesignMethod.Value);
            this.PatternTypes = PatternType.GetPatternTypes();

            // Imperial gets an edge length limit of 4, every other unit 5.
            if (Globals.Default.CurrentDesignUnit == (int)Units.Imperial) {
                EdgeMaxLength = 4;
            } else {
                EdgeMaxLength = 5;
            }
        }

        /// <summary>
        /// The plate shape is assigned before Strength and BasePlateThickness, so the explicit
        /// values 36000 and 0.25 replace the defaults from the plate-shape cascade. Each edge flag
        /// is set before its text, so "4" and "10" overwrite whatever the flag setter filled in.
        /// </summary>
        private void SetDefaultValues() {
            try {
                this.BaseMaterialThickness = 8;
                this.SelectedPlateShape = PlateShapes.Where(t => t.Value == (int)BasePlateShapes.RectangularBasePlate).SingleOrDefault();
                this.IsEdgeCxMinus = false;
                this.IsEdgeCxPlus = true;
                this.EdgeCxPlus = "4";
                this.IsEdgeCyPlus = true;
                this.EdgeCyPlus = "10";
                this.IsEdgeCyMinus = false;
                this.Strength = 36000;
                this.BasePlateThickness = 0.25;

                this.SelectedStandoffType = StandoffTypes.Where(t => t.Value == (int)StandoffCondition.NotInStandoffCondition).SingleOrDefault();
                this.StandoffDistance = 0;
                this.DegofRestraint = (int)DegofRestraints.SingleRestraint;

                this.Rotation = 0;
                this.LocationX = 0;
                this.LocationY = 0;
                this.SelectedPatternType = PatternTypes.Where(t => t.Value == (int)AnchorPatterns.SinglePattern).FirstOrDefault();
            } catch {

            }
        }

        /// <summary>
        /// Shows warning message when base plate is not selected
        /// </summary>
        private void ShowWarningOnBasePlateNotSelected() {
            //Handling the warning when there is no base plate
            Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("BasePlateNotSelectedWarning", null));

            // The null-message send comes first on every call. The warning text is sent only when
            // no plate is selected and the profile type is something other than Nothing.
            if (SelectedPlateShape != null && SelectedPlateShape.Value == (int)BasePlateShapes.NoBasePlate && SelectedProfileType != null && SelectedProfileType.Value != (int)SteelElementsType.Nothing) {
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("BasePlateNotSelectedWarning", LocalizedText.BasePlateNotSelectedWarning));
            }
        }
        #endregion

        #region "Property Change Functions"
        /// <summary>
        /// Raise Property when ever the property is changed
        /// </summary>
        /// <param name="propertyName"></param>
        private void RaisePropertyChanged(string propertyName) {
            // Runs on the calling thread, which is a task thread when StandoffDistance is assigned
            // from IsStandoffDistanceEnable's task.
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Initialized with an empty delegate so RaisePropertyChanged can invoke it without a null
        /// check, even before any listener subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        #endregion

        #region "INotifyErrorInfo"
        /// <summary>
        /// Returns the stored list for the property, or null for a property that has never been
        /// validated. A null name makes ContainsKey throw ArgumentNullException; an empty name
        /// returns null unless an empty key was stored.
        /// </summary>
        public IEnumerable GetErrors(string propertyName) {
            if (_PropertyErrors.ContainsKey(propertyName)) {
                return _PropertyErrors[propertyName];
            } else {
                return null;
            }
        }

        /// <summary>
        /// Raised both from setters on the calling thread and from inside setter tasks; the empty
        /// delegate allows raising it without a null check.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Keyed by property name and written from several setters, some inside tasks. A key holds
        /// the latest validation result for that field, and SelectedPlateShape is written by both
        /// the plate and pattern setters.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// Each read computes ErrorsPresent and reports it to Globals.OnErrorsAndWarningsChanged
        /// under GeometricCondition, so reading this property has that side effect. It then returns
        /// PropertyErrorsPresent.
        /// </summary>
        public bool HasErrors {
            get {
                bool hasError = ErrorsPresent();
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.GeometricCondition, hasError);
                return PropertyErrorsPresent();
            }
        }

        /// <summary>
        /// True as soon as any stored list holds at least one message; null and empty lists count
        /// as no error.
        /// </summary>
        private bool ErrorsPresent() {
            bool hasError = false;
            foreach (List<string> ele in _PropertyErrors.Values) {
                if (ele != null) {
                    if (ele.Count > 0) {
                        hasError = true;
                        break;
                    }
                }
            }
            return hasError;
        }

        /// <summary>
        /// True as soon as any key maps to a non-null list, whatever that list's length.
        /// </summary>
        private bool PropertyErrorsPresent() {
            bool hasError = false;
            foreach (string str in _PropertyErrors.Keys) {
                if (_PropertyErrors[str] != null) {
                    hasError = true;
                    break;
                }
            }
            return hasError;
        }
        #endregion
    }
}
