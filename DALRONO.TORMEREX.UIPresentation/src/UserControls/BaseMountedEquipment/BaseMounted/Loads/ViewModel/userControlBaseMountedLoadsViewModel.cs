/*
 * Backs the loads panel of the base-mounted equipment screen as a WPF view model. It offers the
 * load combination, load state, seismic condition and base condition choices, and holds the
 * forces, moments, load reversal, sustained load and cover values. Most setters copy their value
 * into userControl3DBME.Instance._bMEValuesTo3D and, under the BaseMounted design preset, into the
 * shared BaseMounted business object. Values also arrive through messenger subscriptions made in
 * the constructor: the chosen anchor family, finished calculation results, edits made in the 3D
 * control and the load wizard's seismic flag. Some setters cascade: a load state sets the seismic
 * combo flags and the load reversal, while base condition and torqued anchor changes reset the
 * covers and share a flag so only one cast-in-place bolts message is sent per change.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.PopupWindow.LoadWizard.View;
using DALRONO.TORMEREX.UIPresentation.Utility;
using BusinessObjects.Messages.ErrorMessage;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Loads.ViewModel
{
    /// <summary>
    /// Binding source for the loads view. Most value setters raise PropertyChanged even when the
    /// value is unchanged, then mirror the value into the 3D value object and, only when
    /// Globals.Default.SelectedDesignPreset is BaseMounted, into the BaseMounted singleton's
    /// business object. IsTrilinear, IsTorquedAnchor and SelectedBaseCondition do nothing on an
    /// unchanged value. Validation results for LoadReversalX, LoadReversalY, SustainedLoadN,
    /// CoverBase and CoverEdge are kept in _PropertyErrors and reported through
    /// INotifyDataErrorInfo.
    /// </summary>
    public class userControlBaseMountedLoadsViewModel : INotifyPropertyChanged, INotifyDataErrorInfo

    {
        private ObservableCollection<LoadCombination> _loadCombitions;
        private LoadCombination _selectedLoadcombination;
        private bool _isTrilinear;
        /// <summary>
        /// When true, the CoverBase and CoverEdge setters skip the
        /// "ChangesTriggeredForCastInPlaceBolts" message. IsTorquedAnchor and SelectedBaseCondition
        /// raise it before they assign both covers, then clear it after sending one message
        /// themselves. Without it, a change that rewrites both covers would send three
        /// notifications: one per cover and one at the end.
        /// </summary>
        private bool _isNotificationToCalculateHefHminCminAndSminHandled = false;
        private bool _isTorquedAnchor;
        private bool _isTorquedAnchorVisible;
        private bool _isTorquedAnchorEnable;
        private ObservableCollection<LoadState> _loadStates;
        private LoadState _selectedLoadState;
        private ObservableCollection<SeismicConditionN> _seismicConditionsN;
        private SeismicConditionN _selectedSeismicConditionN;
        private bool _isSeismicConditionNVisible;
        private bool _isSeismicConditionNEnable;
        private ObservableCollection<SeismicConditionV> _seismicConditionsV;
        private SeismicConditionV _selectedSeismicConditionV;
        private bool _isSeismicConditionVVisible;
        private bool _isSeismicConditionVEnable;
        private ObservableCollection<BaseCondition> _baseConditions;
        private BaseCondition _selectedBaseCondition;
        private bool _isBaseConditionVisible;
        private bool _isBaseConditionEnable;
        private bool _isResultsinASD;
        private double _forceZAxis;
        private double _forceXAxis;
        private double _forceYAxis;
        private double _momentZAxis;
        private double _momentXAxis;
        private double _momentYAxis;
        private string _criticalLoading;
        private double _criticalAngle;
        private double _loadReversalX;
        private double _loadReversalY;
        private double _sustainedLoadN;
        private bool _isSustainedLoadNVisible;
        private bool _isSustainedLoadNEnable;
        private bool _isShorttermLoading;
        private bool _isShorttermLoadingVisible;
        private bool _isShorttermLoadingEnable;
        private double _coverBase;
        private bool _isCoverBaseVisible;
        private bool _isCoverBaseEnable;
        private double _coverEdge;
        private bool _isCoverEdgeEnable;
        private bool _isCoverEdgeVisible;
        /// <summary>
        /// Read from the load wizard state of the BaseMounted business object in the constructor,
        /// before LoadValues uses it to choose which load states to offer. The later load wizard
        /// message rebuilds LoadStates directly and does not write this field.
        /// </summary>
        private bool IsSeismicEnable = true;
        /// <summary>
        /// Complete list returned by LoadState.GetLoadStates. It is fetched again before each
        /// filtering, so states removed under one seismic setting come back when the setting flips.
        /// </summary>
        private ObservableCollection<LoadState> TempLoadStates = new ObservableCollection<LoadState>(); 

        /// <summary>
        /// Both events start with an empty delegate, so RaisePropertyChanged and the validating
        /// setters can invoke them without a null check even when nothing is subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        /// <summary>
        /// Validation messages keyed by property name. The validating setters write to it, and
        /// GetErrors, ErrorsPresent and PropertyErrorsPresent read from it. A property that has
        /// never been validated has no key, so GetErrors returns null for it.
        /// </summary>
        ConcurrentDictionary<string, List<string>> _PropertyErrors =
            new ConcurrentDictionary<string, List<string>>();

        // -------------------------------------------
        //  Constructor
        // --------------------------------------------
        public userControlBaseMountedLoadsViewModel()
        {
            // The commands are created before anything else, so they are already set when the view
            // reads them.
            InitializeCommands();
            // The seismic flag must be read before LoadValues, because LoadValues filters
            // LoadStates by it.
            IsSeismicEnable = BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.BMELoadWizard.Active_Seismic;
            // LoadValues assigns the lists and the enable flags through their setters, so
            // PropertyChanged is raised for each of them during construction.
            LoadValues();
            // The subscriptions below cover four inputs. The anchor family chosen in installation
            // settings toggles the sustained and short-term inputs. A finished calculation fills
            // the resultant loads. Edits made in the 3D control come back as named values. The
            // load wizard's seismic flag refilters the load states.
            Messenger.Default.Unregister("userControlRectangularslabActionsViewModelSelectedAnchor", "SelectedAnchorForCBPInstallationConditions");
            Messenger.Default.Register<AnchorFamily>("userControlRectangularslabActionsViewModelSelectedAnchor", OnSelectedAnchorForCBPReceived, "SelectedAnchorForCBPInstallationConditions");
            Messenger.Default.Unregister("userControlBaseMountedLoadsViewModelOnCalculationCompleted", "CBPCalculationCompleted");
            Messenger.Default.Register<BaseMountedBusinessObject>("userControlBaseMountedLoadsViewModelOnCalculationCompleted", OnCalculationResultReceived, "CBPCalculationCompleted");

            Messenger.Default.Unregister("OnBMEActions3DValuesReceived");
            Messenger.Default.Register<BMEValues3DToActionControl>("OnBMEActions3DValuesReceived", OnBMEActions3DValuesReceived);

            Messenger.Default.Unregister("OnSeismicLoadingReceivedfromLoadWizard", "BME_LW_SeismicLoading");
            Messenger.Default.Register<bool>("OnSeismicLoadingReceivedfromLoadWizard", OnSeismicLoadingReceivedfromLW, "BME_LW_SeismicLoading");
        }

        /// <summary>
        /// Rebuilds LoadStates when the load wizard's seismic setting changes, keeping the current
        /// selection while it is still offered. Example: with seismic true, Values 1, 3 and 5 are
        /// removed. A selected Value 4 is looked up again in the new list and kept, while a
        /// selected Value 3 falls back to the first remaining state.
        /// </summary>
        private void OnSeismicLoadingReceivedfromLW(bool seismicLoad)
        {
            try
            {
                // A fresh full list is fetched each time, so states dropped by an earlier call can
                // reappear.
                TempLoadStates = LoadState.GetLoadStates();
                LoadStates = new ObservableCollection<LoadState>();

                if (seismicLoad)
                {
                    // Seismic on: Values 1, 3 and 5 are removed and every other state stays.
                    // LoadValues applies the same split when IsSeismicEnable is true.
                    LoadStates = TempLoadStates.Except(TempLoadStates.Where(x => x.Value == 1 || x.Value == 3 || x.Value == 5)).ToObservableCollection();

                    if (SelectedLoadState.Value != 1 && SelectedLoadState.Value != 3 && SelectedLoadState.Value != 5)
                    {
                        // The match is made by Value inside the rebuilt list, so the selected item
                        // is one of the objects now held in LoadStates. If nothing matches, the
                        // result is null, and the SelectedLoadState setter ignores null, leaving
                        // the old selection in place.
                        SelectedLoadState = LoadStates.Where(x => x.Value == SelectedLoadState.Value).FirstOrDefault();
                    }
                    else
                    {
                        // The selected state was removed by the filter, so the first offered state
                        // is chosen instead. A null from an empty list is ignored by the setter.
                        SelectedLoadState = LoadStates.FirstOrDefault();
                    }
                
                }
                else
                {
                    // Seismic off: Values 2, 4, 6 and 8 are removed. These are the same values
                    // that SelectedLoadState uses to enable the seismic condition combos.
                    LoadStates = TempLoadStates.Except(TempLoadStates.Where(x => x.Value == 2 || x.Value == 4 || x.Value == 6 || x.Value == 8)).ToObservableCollection();

                    if (SelectedLoadState.Value != 2 && SelectedLoadState.Value != 4 && SelectedLoadState.Value != 6 && SelectedLoadState.Value != 8)
                    {
                        // Same lookup by Value as in the seismic branch, so the kept selection
                        // points at an item of the new list.
                        SelectedLoadState = LoadStates.Where(x => x.Value == SelectedLoadState.Value).FirstOrDefault();
                    }
                    else
                    {
                        // The selected state is one of the removed values, so the first remaining
                        // state becomes the selection.
                        SelectedLoadState = LoadStates.FirstOrDefault();
                    }
                    
                }
                
            }

            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so no exception leaves this handler.
                Log.WriteLog("Error while Receiving SeismicLoading from BME Load Wizard", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Applies a value edited in the 3D control to the matching property; that setter mirrors
        /// it back to the 3D value object and the business object. IsCallBackRequired only decides
        /// whether OnSourceUpdate is also called, which passes the property to
        /// userControl3DBME.Instance.OnVauesReceived. A PropertyName outside the six force and
        /// moment names is ignored.
        /// </summary>
        private void OnBMEActions3DValuesReceived(BMEValues3DToActionControl obj)
        {
            switch (obj.PropertyName)
            {
                case "ForceXAxis":
                    ForceXAxis = obj.PropertyValue;
                    if (obj.IsCallBackRequired)
                        OnSourceUpdate(BMEProperties.ForceXAxis);
                    break;
                case "ForceYAxis":
                    ForceYAxis = obj.PropertyValue;
                    if (obj.IsCallBackRequired)
                        OnSourceUpdate(BMEProperties.ForceYAxis);
                    break;
                case "ForceZAxis":
                    ForceZAxis = obj.PropertyValue;
                    if (obj.IsCallBackRequired)
                        OnSourceUpdate(BMEProperties.ForceZAxis);
                    break;
                case "MomentXAxis":
                    MomentXAxis = obj.PropertyValue;
                    if (obj.IsCallBackRequired)
                        OnSourceUpdate(BMEProperties.MomentXAxis);
                    break;
                case "MomentYAxis":
                    MomentYAxis = obj.PropertyValue;
                    if (obj.IsCallBackRequired)
                        OnSourceUpdate(BMEProperties.MomentYAxis);
                    break;
                case "MomentZAxis":
                    MomentZAxis = obj.PropertyValue;
                    if (obj.IsCallBackRequired)
                        OnSourceUpdate(BMEProperties.MomentZAxis);
                    break;
            }
        }

        /// <summary>
        /// Copies the resultant forces and moments of a finished calculation into the load fields,
        /// rounded to two decimals. For example, an Nuz of 12.3456 becomes 12.35. Critical loading
        /// and critical angle are copied afterwards without rounding.
        /// </summary>
        private void OnCalculationResultReceived(BaseMountedBusinessObject obj)
        {
            try
            {
                // The setters round again, and rounding an already rounded value changes nothing.
                ForceZAxis = Math.Round( obj.CalculationResult.Nuz ,2);
                ForceXAxis =Math.Round( obj.CalculationResult.Nux ,2);
                ForceYAxis = Math.Round(obj.CalculationResult.Nuy ,2);
               
                MomentZAxis = Math.Round(obj.CalculationResult.Muz ,2);
                MomentXAxis = Math.Round(obj.CalculationResult.Mux ,2);
                MomentYAxis = Math.Round(obj.CalculationResult.Muy ,2);
                // A single refresh request covers all six axes. The setters above update the 3D
                // value object but do not call OnSourceUpdate themselves.
                OnSourceUpdate(BMEProperties.DataUpdatingResultantLoads);

                CriticalLoading = obj.CalculationResult.CriticalLoading;
                CriticalAngle = obj.CalculationResult.CriticalAngle;
            }
            catch (Exception ex)
            {
                // If CalculationResult is missing or a setter throws, the properties assigned
                // before the failure keep their new values and the rest keep their old ones. The
                // error is only logged.
                Log.WriteLog("Exception occured OnCalculationResultReceived():" + ex.Message, LogType.Error);
            }
        }


        /// <summary>
        /// This method receives the selected anchor type from installation settings.Based on the anchortype selected sustained load and short-term loading are enabled or disabled.
        /// </summary>
        /// <param name="obj"></param>
        private void OnSelectedAnchorForCBPReceived(AnchorFamily obj)
        {
            // Only an anchor family with AnchorGroupId 2 enables the sustained load and short-term
            // inputs. A null family is handled like any other group and disables both. Only the
            // enable flags change; the entered values stay as they are.
            if (obj != null && obj.AnchorGroupId == 2)
            {
                IsSustainedLoadNEnable = true;
                IsShorttermLoadingEnable = true;
            }
            else
            {
                IsSustainedLoadNEnable = false;
                IsShorttermLoadingEnable = false;
            }
        }

        /// <summary>
        /// Fills the option lists used by the view and sets the initial enable flags. It selects
        /// nothing, so the selected combination, load state, seismic conditions and base condition
        /// are still null when it returns.
        /// </summary>
        private void LoadValues()
        {
            // The load combinations and both seismic condition lists depend on the design method
            // held in Globals at construction time. This method does not rebuild them later.
            LoadCombinations = LoadCombination.GetLoadCombinations(Globals.Default.SelectedDesignMethod.Value);

            TempLoadStates = LoadState.GetLoadStates();
            LoadStates = TempLoadStates.Except(TempLoadStates.Where (x=>x.Value==1 || x.Value==3 || x.Value ==5)).ToObservableCollection();
            SeismicConditionsN = SeismicConditionN.GetSeismicConditionsN(Globals.Default.SelectedDesignMethod.Value);
            SeismicConditionsV = SeismicConditionV.GetSeismicConditionsV(Globals.Default.SelectedDesignMethod.Value);
            BaseConditions = BaseCondition.GetBaseConditions();

            // Picks the offered load states from IsSeismicEnable. With seismic on, Values 1, 3 and
            // 5 are removed; with it off, Values 2, 4, 6 and 8 are removed. This matches
            // OnSeismicLoadingReceivedfromLW.
            if (IsSeismicEnable)
            {
                LoadStates = TempLoadStates.Except(TempLoadStates.Where(x => x.Value == 1 || x.Value == 3 || x.Value == 5)).ToObservableCollection();
            }
            else
            {
                 LoadStates = TempLoadStates.Except(TempLoadStates.Where(x => x.Value == 2 || x.Value == 4 || x.Value == 6 || x.Value == 8)).ToObservableCollection();
            }

            // All four inputs start enabled. OnSelectedAnchorForCBPReceived and IsTorquedAnchor
            // may switch them off later.
            IsSustainedLoadNEnable = true;
            IsShorttermLoadingEnable = true;
            IsTorquedAnchorEnable = true;
            IsBaseConditionEnable = true;
        }

        public int DefaultIndex { get; set; }

        /// <summary>
        /// The list is replaced as a whole, never edited in place in this class, so raising
        /// PropertyChanged is what makes the view pick up a new list.
        /// </summary>
        public ObservableCollection<LoadCombination> LoadCombinations
        {
            get { return _loadCombitions; }
            set
            {
                if (value != _loadCombitions)
                {
                    _loadCombitions = value;
                }
                RaisePropertyChanged("LoadCombinations");
            }
        }
        /// <summary
        /// Summary of LoadCombition in BaseMounted LoadCombintion.
        /// <summary>
        public LoadCombination SelectedLoadcombination
        {
            get
            {
                return _selectedLoadcombination;
            }
            set
            {
                if (value != _selectedLoadcombination)
                {
                    _selectedLoadcombination = value;
                }
                RaisePropertyChanged("SelectedLoadcombination");
                // The 3D value object always receives the selection, a null one included. The
                // business object receives it only under the BaseMounted preset.
                userControl3DBME.Instance._bMEValuesTo3D.SelectedLoadcombination = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedLoadcombination = value;
                }
            }
        }

        /// <summary 
        /// Summary of IsTrilinear in BaseMounted Loads.
        /// <summary>
        public bool IsTrilinear
        {
            get { return _isTrilinear; }
            set
            {
                // Nothing is raised or mirrored when the value is unchanged. TrilinearTooltip is
                // raised together with IsTrilinear so any binding on it refreshes as well.
                if (value != _isTrilinear)
                {
                    _isTrilinear = value;
                    RaisePropertyChanged("IsTrilinear");
                    RaisePropertyChanged("TrilinearTooltip");
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                    {
                        BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.IsTrilinearInteraction = value;
                    }
                }


            }
        }

        public string TrilinearTooltip
        {
            get
            {

                // Joins the two localized interaction messages with a blank line between them.
                return LocalizedText.InteractionYesMessage + "\n\n" +
                    LocalizedText.InteractionNoMessage;
               
            }
        }

        /// <summary 
        /// Summary of IsTorquedAnchor in BaseMounted Loads.
        /// <summary>
        public bool IsTorquedAnchor
        {
            get { return _isTorquedAnchor; }
            set
            {
                // For a changed value the flag is raised first so that the CoverBase and CoverEdge
                // setters called below do not each send "ChangesTriggeredForCastInPlaceBolts". One
                // message is sent at the end instead.
                _isNotificationToCalculateHefHminCminAndSminHandled = value != _isTorquedAnchor;

                if (value != _isTorquedAnchor)
                {
                    _isTorquedAnchor = value;
                    // The 3D value object gets the new flag before the dependent enable flags and
                    // covers change.
                    userControl3DBME.Instance._bMEValuesTo3D.IsTorquedAnchor = value;
                    if (!value)
                    {
                        // Turning torqued anchor off hands base condition back to the user. The
                        // cover fields become editable again only when the current base condition
                        // has Value 6, and the cover values are not reset in this branch. A base
                        // condition must already be selected, because _selectedBaseCondition.Value
                        // is read without a null check.
                        IsBaseConditionEnable = true;
                        if (_selectedBaseCondition.Value == 6)
                        {
                            IsCoverBaseEnable = true;
                            IsCoverEdgeEnable = true;
                        }
                        else
                        {
                            IsCoverBaseEnable = false;
                            IsCoverEdgeEnable = false;
                        }
                        userControl3DBME.Instance.OnVauesReceived(BMEProperties.IsTorquedAnchor);
                    }
                    else
                    {
                        // Turning torqued anchor on locks base condition and both covers, then
                        // forces the cover values: 0.25 when the base condition Value is 6,
                        // otherwise 3. Because the flag is set, these two cover assignments still
                        // round, validate and mirror their values but send no bolts message. A
                        // base condition must already be selected here too.
                        IsBaseConditionEnable = false;
                        IsCoverBaseEnable = false;
                        IsCoverEdgeEnable = false;
                        if (_selectedBaseCondition.Value == 6)
                        {
                            CoverBase = 0.25;
                            CoverEdge = 0.25;
                        }

                        else
                        {
                            CoverBase = 3;
                            CoverEdge = 3;
                        }

                    }

                    // PropertyChanged for IsTorquedAnchor is raised after the dependent enable
                    // flags and covers, so listeners see those already updated.
                    RaisePropertyChanged("IsTorquedAnchor");

                    if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                    {
                        BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.IsTorquedAnchor = value;
                    }

                    // This is the single bolts notification for the change, sent for both the on
                    // and the off direction.
                    Messenger.Default.Send(true, "ChangesTriggeredForCastInPlaceBolts");

                    // The flag is cleared once the message is sent. Setting the same value again
                    // never raises it, so later cover edits still send their own notification.
                    _isNotificationToCalculateHefHminCminAndSminHandled = false;


                }
            }
        }

        /// <summary 
        /// Summary of IsTorquedAnchorVisible in BaseMounted Loads.
        /// <summary>
        public bool IsTorquedAnchorVisible
        {
            get { return _isTorquedAnchorVisible; }
            set
            {
                if (value != _isTorquedAnchorVisible)
                {
                    _isTorquedAnchorVisible = value;
                   
                }
                RaisePropertyChanged("IsTorquedAnchorVisible");
            }
        }
        /// <summary 
        /// Summary of IsTorquedAnchorEnable in BaseMounted Loads.
        /// <summary>
        public bool IsTorquedAnchorEnable
        {
            get { return _isTorquedAnchorEnable; }
            set
            {
                if (value != _isTorquedAnchorEnable)
                {
                    _isTorquedAnchorEnable = value;
                }
                RaisePropertyChanged("IsTorquedAnchorEnable");
            }
        }
        /// <summary 
        /// Summary of LoadState in BaseMounted Loads.
        /// <summary>
        public ObservableCollection<LoadState> LoadStates
        {
            get { return _loadStates; }
            set
            {
                if (value != _loadStates)
                {
                    _loadStates = value;
                }
                RaisePropertyChanged("LoadStates");
            }
        }
        /// <summary 
        /// Summary of SelectedLoadState in BaseMounted Loads.
        /// <summary>
        public LoadState SelectedLoadState
        {
            get
            {
                return _selectedLoadState;
            }
            set
            {
                // A null assignment is ignored completely: the field does not change, no event is
                // raised and nothing is mirrored. This lets OnSeismicLoadingReceivedfromLW pass a
                // possibly null FirstOrDefault result without clearing the selection.
                if (value != null)
                {
                    _selectedLoadState = value;
                    RaisePropertyChanged("SelectedLoadState");
                    // The selection reaches the 3D value object, and under the BaseMounted preset
                    // the business object, before the dependent seismic and reversal fields
                    // change.
                    userControl3DBME.Instance._bMEValuesTo3D.SelectedLoadState = SelectedLoadState;
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                    {
                        BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedLoadState = value;
                    }

                    // Value is converted to int for the comparisons below. The same four values,
                    // 2, 4, 6 and 8, drive both the seismic combo enabling and the load reversal
                    // defaults.
                    var valueId = Convert.ToInt32(value.Value);

                    //Seismic - Enable NV2 and V2 Combo , else disable it
                    if (valueId == 2 || valueId == 4 || valueId == 6 || valueId == 8)
                    {
                        IsSeismicConditionNEnable = true;
                        IsSeismicConditionVEnable = true;
                    }
                    else
                    {
                        IsSeismicConditionNEnable = false;
                        IsSeismicConditionVEnable = false;
                    }

                    // Load reversal is set inside a task started with Task.Factory.StartNew. The
                    // LoadReversalX and LoadReversalY setters, including their validation,
                    // ErrorsChanged and warning messages, therefore run inside that task and not
                    // inline in this setter. Example: selecting Value 6 sets both reversals to
                    // 100, and Value 3 sets both to 0.
                    Task taskUpdateReversalAlpha = Task.Factory.StartNew(() =>
                    {
                        if (valueId == 2 || valueId == 4 || valueId == 6 || valueId == 8 )
                        {
                            LoadReversalX = 100;
                            LoadReversalY = 100;
                        }
                        else
                        {
                            LoadReversalX = 0;
                            LoadReversalY = 0;
                        }
                    });


                    // The selected state is sent as a LoadStateRectangularSlab message from a
                    // second task. SelectedLoadState is read when that task runs, so the message
                    // carries whatever is selected at that moment.
                    Task taskUpdateCriticalLoading = Task.Factory.StartNew(() =>
                    {
                        Messenger.Default.Send<LoadStateRectangularSlab>(new LoadStateRectangularSlab()
                        {
                            SelectedLoadState = SelectedLoadState
                        });
                    });

                    try
                    {
                        Task.WhenAll(taskUpdateReversalAlpha, taskUpdateCriticalLoading);
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error in SelectedLoadState property from BME. " + ex.Message, LogType.Error);
                    }
                }
            }
        }
        /// <summary 
        /// Summary of SeismicConditionsN in BaseMounted Loads.
        /// <summary>
        public ObservableCollection<SeismicConditionN> SeismicConditionsN
        {
            get { return _seismicConditionsN; }

            set
            {
                if (value != _seismicConditionsN)
                {
                    _seismicConditionsN = value;
                }
                RaisePropertyChanged("SeismicConditionsN");
            }
        }
        /// <summary 
        /// Summary of SelectedSeismicConditionN in BaseMounted Loads.
        /// <summary>
        public SeismicConditionN SelectedSeismicConditionN
        {
            get
            {
                return _selectedSeismicConditionN;
            }

            set
            {
                if (value != _selectedSeismicConditionN)
                {
                    _selectedSeismicConditionN = value;
                }
                RaisePropertyChanged("SelectedSeismicConditionN");
                // Same mirroring as SelectedLoadcombination: the 3D value object always gets the
                // selection, and the business object gets it only under the BaseMounted preset.
                userControl3DBME.Instance._bMEValuesTo3D.SelectedSeismicConditionN = value;

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedSeismicConditionN = value;
                }
            }
        }
        /// <summary 
        /// Summary of IsSeismicConditionNVisible in BaseMounted Loads.
        /// <summary>
        public bool IsSeismicConditionNVisible
        {
            get { return _isSeismicConditionNVisible; }
            set
            {
                if (value != _isSeismicConditionNVisible)
                {
                    _isSeismicConditionNVisible = value;
                }
                RaisePropertyChanged("IsSeismicConditionNVisible");
            }
        }
        /// <summary 
        /// Summary of IsSeismicConditionNEnable in BaseMounted Loads.
        /// <summary>
        public bool IsSeismicConditionNEnable
        {
            get { return _isSeismicConditionNEnable; }
            set
            {
                if (value != _isSeismicConditionNEnable)
                {
                    _isSeismicConditionNEnable = value;
                }
                // SelectedLoadState sets this to true only for load state Values 2, 4, 6 and 8,
                // and to false for every other non-null state.
                RaisePropertyChanged("IsSeismicConditionNEnable");
            }
        }

        /// <summary 
        /// Summary of SeismicConditionsV in BaseMounted Loads.
        /// <summary>
        public ObservableCollection<SeismicConditionV> SeismicConditionsV
        {
            get { return _seismicConditionsV; }

            set
            {
                if (value != _seismicConditionsV)
                {
                    _seismicConditionsV = value;
                }
                RaisePropertyChanged("SeismicConditionsV");
            }
        }
        /// <summary 
        /// Summary of SelectedSeismicConditionV in BaseMounted Loads.
        /// <summary>
        public SeismicConditionV SelectedSeismicConditionV
        {
            get
            {
                return _selectedSeismicConditionV;
            }
            set
            {
                if (value != _selectedSeismicConditionV)
                {
                    _selectedSeismicConditionV = value;
                }
                RaisePropertyChanged("SelectedSeismicConditionV");
                // Mirrored the same way as the N condition: the 3D value object always gets it,
                // and the business object gets it under the BaseMounted preset.
                userControl3DBME.Instance._bMEValuesTo3D.SelectedSeismicConditionV = value;

                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedSeismicConditionV = value;
                }
            }
        }
        /// <summary 
        /// Summary of IsSeismicConditionVVisible in BaseMounted Loads.
        /// <summary>
        public bool IsSeismicConditionVVisible
        {
            get { return _isSeismicConditionVVisible; }
            set
            {
                if (value != _isSeismicConditionVVisible)
                {
                    _isSeismicConditionVVisible = value;
                }
                RaisePropertyChanged("IsSeismicConditionVVisible");
            }
        }
        /// <summary 
        /// Summary of IsSeismicConditionVEnable in BaseMounted Loads.
        /// <summary>
        public bool IsSeismicConditionVEnable
        {
            get { return _isSeismicConditionVEnable; }
            set
            {
                if (value != _isSeismicConditionVEnable)
                {
                    _isSeismicConditionVEnable = value;
                }
                // Set together with IsSeismicConditionNEnable by SelectedLoadState, so the two
                // combos are always switched on or off as a pair.
                RaisePropertyChanged("IsSeismicConditionVEnable");
            }
        }

        /// <summary 
        /// Summary of BaseConditions in BaseMounted Loads.
        /// <summary>
        public ObservableCollection<BaseCondition> BaseConditions
        {
            get { return _baseConditions; }

            set
            {
                if (value != _baseConditions)
                {
                    _baseConditions = value;
                }
                RaisePropertyChanged("BaseConditions");
            }
        }
        /// <summary 
        /// Summary of SelectedBaseCondition in BaseMounted Loads.
        /// <summary>
        public BaseCondition SelectedBaseCondition
        {
            get
            {
                return _selectedBaseCondition;
            }
            set
            {
                // Nothing happens when the same condition is set again. A changed value must be
                // non-null, because value.Value is read below without a check, after the 3D value
                // object has already been updated.
                if (value != _selectedBaseCondition)
                {
                    _selectedBaseCondition = value;
                    userControl3DBME.Instance._bMEValuesTo3D.SelectedBaseCondition = value;

                    // After this step the flag is true whatever it was before. The CoverBase and
                    // CoverEdge assignments below therefore skip their own bolts message, and the
                    // check at the end sends the single one.
                    if (!_isNotificationToCalculateHefHminCminAndSminHandled)
                    {
                        _isNotificationToCalculateHefHminCminAndSminHandled = true;
                    }


                    // Base condition Value 6 makes both covers editable and seeds them by design
                    // unit: unit code 1 gives 0.25, and any other unit gives 7. Every other base
                    // condition locks the covers at 3. The cover setters still round these values,
                    // keep them at least 0.25 and validate them.
                    if (value.Value == 6)
                    {
                        IsCoverBaseEnable = true;
                        IsCoverEdgeEnable = true;

                        if (Globals.Default.CurrentDesignUnit == 1)
                        {
                            CoverBase = 0.25;
                            CoverEdge = 0.25;
                        }
                        else
                        {
                            CoverBase = 7;
                            CoverEdge = 7;
                        }

                    }
                    else
                    {
                        IsCoverBaseEnable = false;
                        IsCoverEdgeEnable = false;
                        CoverBase = 3;
                        CoverEdge = 3;
                    }
                    // PropertyChanged and the business object update come after the cover values,
                    // so listeners of SelectedBaseCondition see covers that already match it.
                    RaisePropertyChanged("SelectedBaseCondition");
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                    {
                        BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedBaseCondition = value;
                    }

                    // Sends the one bolts notification for this change and clears the flag, so
                    // later direct cover edits notify again.
                    if (_isNotificationToCalculateHefHminCminAndSminHandled)
                    {
                        Messenger.Default.Send(true, "ChangesTriggeredForCastInPlaceBolts");
                        _isNotificationToCalculateHefHminCminAndSminHandled = false;
                    }
                }
            }
        }
        /// <summary 
        /// Summary of IsBaseConditionVisible in BaseMounted Loads.
        /// <summary>
        public bool IsBaseConditionVisible
        {
            get { return _isBaseConditionVisible; }
            set
            {
                if (value != _isBaseConditionVisible)
                {
                    _isBaseConditionVisible = value;
                }
                RaisePropertyChanged("IsBaseConditionVisible");
            }
        }
        /// <summary 
        /// Summary of IsBaseConditionEnable in BaseMounted Loads.
        /// <summary>
        public bool IsBaseConditionEnable
        {
            // IsTorquedAnchor clears this while torqued anchor is on and restores it when torqued
            // anchor turns off. LoadValues starts it as true.
            get { return _isBaseConditionEnable; }
            set
            {
                if (value != _isBaseConditionEnable)
                {
                    _isBaseConditionEnable = value;
                }
                RaisePropertyChanged("IsBaseConditionEnable");
            }
        }

        /// <summary 
        /// Summary of IsResultsinASD in BaseMounted Loads.
        /// <summary>
        public bool IsResultsinASD
        {
            get { return _isResultsinASD; }
            set
            {
                if (value != _isResultsinASD)
                {
                    _isResultsinASD = value;
                }
                // Only the business object is told. The 3D value object does not receive this
                // flag.
                RaisePropertyChanged("IsResultsinASD");
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.IsResultsinASD = value;
                }
            }
        }
        /// <summary 
        /// Summary of NuZaxis in BaseMounted Loads.
        /// <summary>
        public double ForceZAxis
        {
            get { return _forceZAxis; }
            set
            {
                // Rounding to two decimals happens only when the incoming value differs from the
                // stored one, and the reassigned value is what goes to the 3D object and the
                // business object. Example: 10.4567 is stored and mirrored as 10.46. An equal
                // value skips rounding but still raises PropertyChanged and is mirrored again.
                if (value != _forceZAxis)
                {
                    value = Math.Round(value, 2);
                    _forceZAxis = value;
                }
                RaisePropertyChanged("ForceZAxis");
                userControl3DBME.Instance._bMEValuesTo3D.ForceZAxis = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ForceZAxis = value;
                }
            }
        }
        /// <summary 
        /// Summary of NuXaxis in BaseMounted Loads.
        /// <summary>
        public double ForceXAxis
        {
            get { return _forceXAxis; }
            set
            {
                // Same two-decimal rounding and mirroring as ForceZAxis.
                if (value != _forceXAxis)
                {
                    value = Math.Round(value, 2);
                    _forceXAxis = value;
                }
                RaisePropertyChanged("ForceXAxis");
                userControl3DBME.Instance._bMEValuesTo3D.ForceXAxis = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ForceXAxis = value;
                }
            }
        }
        /// <summary 
        /// Summary of NuYaxis in BaseMounted Loads.
        /// <summary>
        public double ForceYAxis
        {
            get { return _forceYAxis; }
            set
            {
                if (value != _forceYAxis)
                {
                    value = Math.Round(value, 2);
                    _forceYAxis = value;
                }
                RaisePropertyChanged("ForceYAxis");
                userControl3DBME.Instance._bMEValuesTo3D.ForceYAxis = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ForceYAxis = value;
                }
            }
        }
        /// <summary 
        /// Summary of MuZaxis in BaseMounted Loads.
        /// <summary>
        public double MomentZAxis
        {
            get { return _momentZAxis; }
            set
            {
                // Moments follow the force pattern: they are rounded only when changed, and the
                // rounded value is raised and mirrored.
                if (value != _momentZAxis)
                {
                    value = Math.Round(value, 2);
                    _momentZAxis = value;
                }
                RaisePropertyChanged("MomentZAxis");
                userControl3DBME.Instance._bMEValuesTo3D.MomentZAxis = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.MomentZAxis = value;
                }
            }
        }
        /// <summary 
        /// Summary of MuXaxis in BaseMounted Loads.
        /// <summary>
        public double MomentXAxis
        {
            get { return _momentXAxis; }
            set
            {
                if (value != _momentXAxis)
                {
                    value = Math.Round(value, 2);
                    _momentXAxis = value;
                }
                RaisePropertyChanged("MomentXAxis");
                userControl3DBME.Instance._bMEValuesTo3D.MomentXAxis = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.MomentXAxis = value;
                }
            }
        }
        /// <summary 
        /// Summary of MuYaxis in BaseMounted Loads.
        /// <summary>
        public double MomentYAxis
        {
            get { return _momentYAxis; }
            set
            {
                if (value != _momentYAxis)
                {
                    value = Math.Round(value, 2);
                    _momentYAxis = value;
                }
                RaisePropertyChanged("MomentYAxis");
                userControl3DBME.Instance._bMEValuesTo3D.MomentYAxis = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.MomentYAxis = value;
                }
            }
        }
        /// <summary 
        /// Summary of CriticalLoading in BaseMounted Loads.
        /// <summary>
        public string CriticalLoading
        {
            get
            {
                return _criticalLoading;
            }
            set
            {
                // Set from calculation results and stored as given, with no rounding or
                // validation.
                if (value != _criticalLoading)
                {
                     _criticalLoading = value;

                }
                RaisePropertyChanged("CriticalLoading");
                userControl3DBME.Instance._bMEValuesTo3D.CriticalLoading = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.CriticalLoading = value;
                }
            }
        }
        /// <summary 
        /// Summary of CriticalAngle in BaseMounted Loads.
        /// <summary>
        public double CriticalAngle
        {
            get
            {
                return _criticalAngle;
            }
            set
            {
                if (value != _criticalAngle)
                {
                     _criticalAngle = value;
                }
                RaisePropertyChanged("CriticalAngle");
                userControl3DBME.Instance._bMEValuesTo3D.CriticalAngle = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.CriticalAngle = value;
                }
            }
        }

        /// <summary 
        /// Summary of LoadReversal, Along X in BaseMounted Loads.
        /// <summary>
        public double LoadReversalX
        {
            get { return _loadReversalX; }
            set
            {
                // Validation runs on every assignment, changed or not.
                // CommonValidations.LoadReversalX returns a task, and reading its Result blocks
                // until the validation has finished.
                if (value != _loadReversalX)
                {
                    
                    _loadReversalX = value;
                }
                RaisePropertyChanged("LoadReversalX");
                userControl3DBME.Instance._bMEValuesTo3D.LoadReversalX = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.LoadReversalX = value;
                }
                var taskEccentricityLimits = CommonValidations.LoadReversalX(value);

                // ErrorsChanged is raised after the new messages are stored, so a listener that
                // calls GetErrors during the event sees the new list.

                    _PropertyErrors["LoadReversalX"] = taskEccentricityLimits.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("LoadReversalX"));

                // The validation's Key and Value pair is also published as a RandomErrorMessage
                // through Utilities.SendWarningsAndErrorMessages, alongside the per-property list
                // used by the binding.
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(taskEccentricityLimits.Result.Key, taskEccentricityLimits.Result.Value));
            }
        }
        /// <summary 
        /// Summary of LoadReversal, Along Y in BaseMounted Loads.
        /// <summary>
        public double LoadReversalY
        {
            get { return _loadReversalY; }
            set
            {
                if (value != _loadReversalY)
                {
                    _loadReversalY = value;
                }
                RaisePropertyChanged("LoadReversalY");
                userControl3DBME.Instance._bMEValuesTo3D.LoadReversalY = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.LoadReversalY = value;
                }

                // Same validate, store, raise and publish steps as LoadReversalX, using the Y
                // validation and the "LoadReversalY" key.
                var taskEccentricityLimits = CommonValidations.LoadReversalY(value);


                    _PropertyErrors["LoadReversalY"] = taskEccentricityLimits.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("LoadReversalY"));

                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(taskEccentricityLimits.Result.Key, taskEccentricityLimits.Result.Value));
            }
        }
        /// <summary 
        /// Summary of SustainedLoadN in BaseMounted Loads.
        /// <summary>
        public double SustainedLoadN
        {
            get { return _sustainedLoadN; }
            set
            {
                if (value != _sustainedLoadN)
                {
                    _sustainedLoadN = value;
                }
                RaisePropertyChanged("SustainedLoadN");
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SustainedLoadN = value;
                }
                userControl3DBME.Instance._bMEValuesTo3D.SustainedLoadN = value;

                // Validated by RectangularSlabValidations on every assignment. Its messages
                // replace any earlier list under "SustainedLoadN" before ErrorsChanged is raised,
                // so GetErrors returns the new messages.
                var taskSustainedLoad = RectangularSlabValidations.SustainedLoadN(value);

                _PropertyErrors["SustainedLoadN"] = taskSustainedLoad.Result.ErrorMessages; 
                ErrorsChanged(this, new DataErrorsChangedEventArgs("SustainedLoadN"));
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(taskSustainedLoad.Result.Key, taskSustainedLoad.Result.Value));
            }
        }
        /// <summary 
        /// Summary of IsSustainedLoadN in BaseMounted Loads.
        /// <summary>
        public bool IsSustainedLoadNVisible
        {
            get { return _isSustainedLoadNVisible; }
            set
            {
                if (value != _isSustainedLoadNVisible)
                {
                    _isSustainedLoadNVisible = value;
                }
                RaisePropertyChanged("IsSustainedLoadNVisible");
            }
        }
        /// <summary 
        /// Summary of IsSustainedLoadNEnable in BaseMounted Loads.
        /// <summary>
        public bool IsSustainedLoadNEnable
        {
            // LoadValues sets this to true, and OnSelectedAnchorForCBPReceived later sets it,
            // enabling it only for AnchorGroupId 2.
            get { return _isSustainedLoadNEnable; }
            set
            {
                if (value != _isSustainedLoadNEnable)
                {
                    _isSustainedLoadNEnable = value;
                }
                RaisePropertyChanged("IsSustainedLoadNEnable");
            }
        }

        /// <summary 
        /// Summary of IsShorttermLoading in BaseMounted Loads.
        /// <summary>
        public bool IsShorttermLoading
        {
            get { return _isShorttermLoading; }
            set
            {
                if (value != _isShorttermLoading)
                {
                    _isShorttermLoading = value;
                }
                RaisePropertyChanged("IsShorttermLoading");
                // Mirrored on every assignment. Whether the user can change it is governed by
                // IsShorttermLoadingEnable, which follows the same anchor group rule as the
                // sustained load.
                userControl3DBME.Instance._bMEValuesTo3D.IsShorttermLoading = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.IsShorttermLoading = value;
                }
            }
        }
        /// <summary 
        /// Summary of IsShorttermLoadingVisible in BaseMounted Loads.
        /// <summary>
        public bool IsShorttermLoadingVisible
        {
            get { return _isShorttermLoadingVisible; }
            set
            {
                if (value != _isShorttermLoadingVisible)
                {
                    _isShorttermLoadingVisible = value;
                }
                RaisePropertyChanged("IsShorttermLoadingVisible");
            }
        }
        /// <summary 
        /// Summary of IsShorttermLoadingEnable in BaseMounted Loads.
        /// <summary>
        public bool IsShorttermLoadingEnable
        {
            get { return _isShorttermLoadingEnable; }
            set
            {
                if (value != _isShorttermLoadingEnable)
                {
                    _isShorttermLoadingEnable = value;
                }
                RaisePropertyChanged("IsShorttermLoadingEnable");
            }
        }

        /// <summary 
        /// Summary of CoverBase in BaseMounted Loads.
        /// <summary>
        public double CoverBase
        {
            get { return _coverBase; }
            set
            {
                // A changed value is rounded and then held at no less than 0.25 by ValueforCustom.
                // Example: 0.123 rounds to 0.12 and is stored as 0.25. The PropertyChanged raised
                // below then makes the view show 0.25 instead of the typed value.
                if (value != _coverBase)
                {
                    value = Math.Round(value, 2);
                    value = ValueforCustom(value);
                    _coverBase = value;
                    userControl3DBME.Instance._bMEValuesTo3D.CoverBase = value;

                }
                RaisePropertyChanged("CoverBase");
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.CoverBase = value;
                }
                // Validation runs for changed and unchanged values alike, and its messages replace
                // the stored list for "CoverBase".
                var taskCoverBase = RectangularSlabValidations.ValidateCoverBase(value);


                    _PropertyErrors["CoverBase"] = taskCoverBase.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("CoverBase"));

                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(taskCoverBase.Result.Key, taskCoverBase.Result.Value));
                // The bolts notification is suppressed while IsTorquedAnchor or
                // SelectedBaseCondition is rewriting both covers. A direct edit sends it on every
                // assignment, even when the value did not change.
                if (!_isNotificationToCalculateHefHminCminAndSminHandled)
                {
                    Messenger.Default.Send(true, "ChangesTriggeredForCastInPlaceBolts");
                }
            }
        }
        /// <summary 
        /// Summary of IsCoverBaseVisible in BaseMounted Loads.
        /// <summary>
        public bool IsCoverBaseVisible
        {
            get { return _isCoverBaseVisible; }
            set
            {
                if (value != _isCoverBaseVisible)
                {
                    _isCoverBaseVisible = value;
                }
                RaisePropertyChanged("IsCoverBaseVisible");
            }
        }
        /// <summary 
        /// Summary of IsCoverBaseEnable in BaseMounted Loads.
        /// <summary>
        public bool IsCoverBaseEnable
        {
            // Set to true when base condition Value 6 is chosen, or when torqued anchor turns off
            // while Value 6 is selected. Those same two setters set it to false in every other
            // case.
            get { return _isCoverBaseEnable; }
            set
            {
                if (value != _isCoverBaseEnable)
                {
                    _isCoverBaseEnable = value;
                }
                RaisePropertyChanged("IsCoverBaseEnable");
            }
        }

        /// <summary 
        /// Summary of CoverEdge in BaseMounted Loads.
        /// <summary>
        public double CoverEdge
        {
            get { return _coverEdge; }
            set
            {
                if (value != _coverEdge)
                {
                    // Same rounding and 0.25 minimum as CoverBase. For example, 0.1 becomes 0.25.
                    value = Math.Round(value, 2);
                    value = ValueforCustom(value);
                    _coverEdge = value;

                }
                RaisePropertyChanged("CoverEdge");
                userControl3DBME.Instance._bMEValuesTo3D.CoverEdge = value;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                {
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.CoverEdge = value;
                }
                var taskCoverEdge = RectangularSlabValidations.ValidateCoverEdge(value);


                    _PropertyErrors["CoverEdge"] = taskCoverEdge.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("CoverEdge"));

                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(taskCoverEdge.Result.Key, taskCoverEdge.Result.Value));

                // Same suppression rule as CoverBase, so a batch rewrite from the base condition
                // or torqued anchor setters sends no message from here.
                if (!_isNotificationToCalculateHefHminCminAndSminHandled)
                {
                    Messenger.Default.Send(true, "ChangesTriggeredForCastInPlaceBolts");
                }


            }
        }

        /// <summary 
        /// Summary of IsCoverEdgeEnable in BaseMounted Loads.
        /// <summary>
        public bool IsCoverEdgeEnable
        {
            get { return _isCoverEdgeEnable; }
            set
            {
                if (value != _isCoverEdgeEnable)
                {
                    _isCoverEdgeEnable = value;
                }
                RaisePropertyChanged("IsCoverEdgeEnable");
            }
        }
        /// <summary 
        /// Summary of IsCoverEdgeVisible in BaseMounted Loads.
        /// <summary>
        public bool IsCoverEdgeVisible
        {
            get { return _isCoverEdgeVisible; }
            set
            {
                if (value != _isCoverEdgeVisible)
                {
                    _isCoverEdgeVisible = value;
                }
                RaisePropertyChanged("IsCoverEdgeVisible");
            }
        }

        /// <summary
        ///  Covert to convert the Value Into Custom
        /// <summary>
        private double ValueforCustom(double value)
        {
            // Raises any value below 0.25 to 0.25 and returns others unchanged. For example, 0.1
            // becomes 0.25 and 3 stays 3. NaN compares false and passes through as NaN.
            var adjValue = value;
            try
            {
                if (value < 0.25)
                {
                    adjValue = 0.25;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while converting CoverBase/CoverEdge value for custom selection", LogType.Error, ex);
            }
            return adjValue;
        }

        #region Commands
        public ICommand LoadedCommand { get; set; }
        public ICommand KeyUp { get; set; }
        public ICommand OpenButtonCommand { get; set; }
        public ICommand OnSourceUpdated { get; set; }

        private void InitializeCommands()
        {
            // Wires the four commands to their handlers. Every can-execute check returns true, so
            // none of the commands is ever disabled.
            LoadedCommand = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
            KeyUp = new CustomCommand(OnTextBoxKeyUp, CanOnTextBoxKeyUpExecute);
            OpenButtonCommand = new CustomCommand(OnOpenButtonClick, CanOpen);
            OnSourceUpdated = new CustomCommand(OnSourceUpdate, CanSourceUpdateExecute);

        }

        private bool CanSourceUpdateExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// Routes a property notification from the view, from OnBMEActions3DValuesReceived or from
        /// OnCalculationResultReceived. AnchorType, BaseMaterialStrength and NumberOfAnchorsX
        /// trigger a full CalculateBaseMounted run on the singleton. Every other value,
        /// DataUpdatingResultantLoads included, is handed to
        /// userControl3DBME.Instance.OnVauesReceived.
        /// </summary>
        private void OnSourceUpdate(object obj)
        {
            try
            {
                // The parameter must be a boxed BMEProperties. Anything else, including null,
                // throws here and is only logged below, so nothing is updated.
                var notificationPropertyName = (BMEProperties)obj;

                if (notificationPropertyName == BMEProperties.DataUpdatingResultantLoads)
                {
                    userControl3DBME.Instance.OnVauesReceived(BMEProperties.DataUpdatingResultantLoads);
                }
                else if (notificationPropertyName == BMEProperties.AnchorType)
                {
                    //Calculate Hef, Hmin, Cmin and Smin again,
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance.CalculateBaseMounted();
                }
                else if (notificationPropertyName == BMEProperties.BaseMaterialStrength)
                {
                    //Calculate Hef, Hmin, Cmin and Smin again,
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance.CalculateBaseMounted();
                }
                else if (notificationPropertyName == BMEProperties.NumberOfAnchorsX)
                {
                    //Calculate Hef, Hmin, Cmin and Smin again,
                    BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance.CalculateBaseMounted();
                }
                else
                {
                    userControl3DBME.Instance.OnVauesReceived(notificationPropertyName);
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception occured OnSourceUpdate():" + ex.Message, LogType.Error);
            }
        }

        private void OnUserControlLoaded(object obj)
        {

        }

        private bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }

        private bool CanOpen(object obj)
        {
            return true;
        }


        /// <summary>
        /// Opens the load wizard as a borderless, fixed-size modal window, centered on screen and
        /// owned by the main window. ShowDialog blocks until the wizard closes. Any exception while
        /// building or showing the window is logged, and the click has no other effect.
        /// </summary>
        private void OnOpenButtonClick(object obj)
        {
            try
            {
                string runFolder = Utilities.GetApplicationFolder();

                // The icon is loaded from Images/Icon.jpg under the application folder, given as
                // an absolute URI.
                Window popUpLoadWizard = new Window()
                {
                    Content = new PopUpLoadWizardBME(),
                    WindowStyle = WindowStyle.None,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(runFolder + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Load Wizard"
                };
                popUpLoadWizard.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while open click", LogType.Error, ex);
            }



        }


        private bool CanOnTextBoxKeyUpExecute(object obj)
        {
            return true;
        }

        private void OnTextBoxKeyUp(object obj)
        {

        }
        #endregion

        /// <summary>
        /// Raises PropertyChanged without comparing values; each caller decides whether a
        /// notification is needed.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns the last stored message list for the property, or null when the property was
        /// never validated. The returned list is the stored instance, which a later validation
        /// replaces under the same key rather than edits.
        /// </summary>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Each read reports the result of ErrorsPresent to Globals.OnErrorsAndWarningsChanged
        /// under DesignConditionTypes.LoadCondition, then returns the result of
        /// PropertyErrorsPresent. Reading this property therefore always has that side effect.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                bool errorsPresent = ErrorsPresent();

                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.LoadCondition, errorsPresent);

                return PropertyErrorsPresent();
            }
        }

        /// <summary>
        /// True as soon as one stored list holds at least one message. Example: {CoverBase: [],
        /// SustainedLoadN: [one message]} gives true, while {CoverBase: []} gives false. With no
        /// stored lists it returns false.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool isErrorsPresent = false;

            foreach (var errorMsgList in _PropertyErrors.Values)
            {
                if (errorMsgList != null && errorMsgList.Count > 0)
                {
                    isErrorsPresent = true;
                    break;
                }
            }

            return isErrorsPresent;
        }

        /// <summary>
        /// True as soon as any stored list is non-null, even an empty one; for example {CoverBase:
        /// []} gives true. Before any property has been validated it returns false.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool isErrorsPresent = false;

            foreach (var key in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[key] != null)
                {
                    isErrorsPresent = true;
                    break;
                }
            }

            return isErrorsPresent;
        }
    }
}
